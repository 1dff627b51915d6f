/*
 * Edits and stores the settings for a customer display. On Load, values from AppSettings fill the
 * controls. Save checks three required fields, queues six key/value entries into one
 * DatabaseManager batch and flushes it, then copies the values into AppSettings and into
 * sqliteDatabase through LoadUserSession. The Test and Control buttons push the current, possibly
 * unsaved, control values through LoadUserSession before calling SerialSender. Both database
 * objects live as long as the form: the constructor opens one, and FormClosing closes both.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

public sealed class SettingsDialog : XtraForm
{
    private SimpleButton saveButton;
    private SimpleButton closeButton;
    private LabelControl deviceLabel;
    private ComboBoxEdit deviceComboBox;
    private LabelControl portLabel;
    private ComboBoxEdit portComboBox;
    private SimpleButton testButton;
    private LabelControl firstLineLabel;
    private SimpleButton deviceButton;
    private LabelControl enabledLabel;
    private CheckEdit enabledCheckEdit;
    private TextEdit firstLineTextEdit;
    private TextEdit secondLineTextEdit;
    private LabelControl secondLineLabel;
    private LabelControl messageLabel;
    private SimpleButton controlButton;
    private LabelControl connectionTypeLabel;
    private ComboBoxEdit connectionTypeComboBox;
    /// <summary>
    /// Opened in the constructor and closed in FormClosing, so every batch in SaveSettings runs on
    /// this one open instance.
    /// </summary>
    private DatabaseManager databaseManager = new DatabaseManager();
    /// <summary>
    /// Supplies the device list and receives the device, port and connection type before each save,
    /// test or control send; its connection is closed in FormClosing.
    /// </summary>
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();
    private System.ComponentModel.IContainer components = null;
    public SettingsDialog()
    {
        this.InitializeComponent();
        // Runs after InitializeComponent. Its CloseDatabase counterpart runs in FormClosing,
        // giving one open and one close for each dialog instance.
        this.databaseManager.OpenDatabase();
    }
    /// <summary>
    /// Called from the Load handler. The item added first here is the one
    /// connectionTypeComboBox_SelectedIndexChanged compares against to choose what fills the port
    /// list.
    /// </summary>
    private void LoadSettingsToControls()
    {
        this.connectionTypeComboBox.Properties.Items.Clear();
        this.connectionTypeComboBox.Properties.Items.Add(StringTable.bju(-3967136));
        this.connectionTypeComboBox.Properties.Items.Add(StringTable.bju(-3968300));
        this.connectionTypeComboBox.EditValue = AppSettings.ConnectionType;
        this.deviceComboBox.EditValue = AppSettings.CustomerDisplayDevice;
        this.portComboBox.EditValue = AppSettings.CustomerDisplayPort;
        this.firstLineTextEdit.EditValue = AppSettings.DisplayLineOne;
        this.secondLineTextEdit.EditValue = AppSettings.DisplayLineTwo;
        this.enabledCheckEdit.Checked = AppSettings.CustomerDisplayEnabled;
        // Runs after the EditValues are assigned, and again after deviceButton_Click so that
        // changes made in OrdersForm appear.
        this.sqliteDatabase.FillComboBox(this.deviceComboBox);
    }
    /// <summary>
    /// Checks the device, the connection type and then the port. The first field whose trimmed text
    /// is empty gets a message and the focus, and nothing is saved.
    /// </summary>
    private void SaveSettings()
    {
        string message = string.Empty;
        int result = -1;
        bool flag = !this.deviceComboBox.Text.Trim().Equals(string.Empty);
        if (!flag)
        {
            message = StringTable.bju(-3968711);
            MessageBox.Show(message, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            this.deviceComboBox.Focus();
        }
        else
        {
            flag = !this.connectionTypeComboBox.Text.Trim().Equals(string.Empty);
            if (!flag)
            {
                message = StringTable.bju(-3968742);
                MessageBox.Show(message, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.connectionTypeComboBox.Focus();
            }
            else
            {
                flag = !this.portComboBox.Text.Trim().Equals(string.Empty);
                if (!flag)
                {
                    message = StringTable.bju(-3968761);
                    MessageBox.Show(message, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.portComboBox.Focus();
                }
                else
                {
                    // Entries are collected after RestartBatch and written together by FlushBatch.
                    this.databaseManager.RestartBatch();
                    this.databaseManager.QueueEntry(StringTable.bju(-3971567), this.deviceComboBox.Text);
                    this.databaseManager.QueueEntry(StringTable.bju(-3971471), this.portComboBox.Text);
                    this.databaseManager.QueueEntry(StringTable.bju(-3971501), this.firstLineTextEdit.Text);
                    this.databaseManager.QueueEntry(StringTable.bju(-3971406), this.secondLineTextEdit.Text);
                    this.databaseManager.QueueEntry(StringTable.bju(-3972373), this.connectionTypeComboBox.Text);
                    // The flag is inverted, so the first branch runs when the box is checked. Each
                    // branch queues a different string for the same key and sets the matching
                    // boolean.
                    flag = !this.enabledCheckEdit.Checked;
                    if (!flag)
                    {
                        this.databaseManager.QueueEntry(StringTable.bju(-3971530), StringTable.bju(-3991041));
                        AppSettings.CustomerDisplayEnabled = true;
                    }
                    else
                    {
                        this.databaseManager.QueueEntry(StringTable.bju(-3971530), StringTable.bju(-3983504));
                        AppSettings.CustomerDisplayEnabled = false;
                    }
                    // AppSettings is assigned before FlushBatch, so the in-memory values change
                    // whatever the flush returns.
                    AppSettings.CustomerDisplayDevice = this.deviceComboBox.Text;
                    AppSettings.CustomerDisplayPort = this.portComboBox.Text;
                    AppSettings.DisplayLineOne = this.firstLineTextEdit.Text;
                    AppSettings.DisplayLineTwo = this.secondLineTextEdit.Text;
                    AppSettings.ConnectionType = this.connectionTypeComboBox.Text;
                    result = this.databaseManager.FlushBatch();
                    this.sqliteDatabase.LoadUserSession(this.deviceComboBox.Text, this.portComboBox.Text, this.connectionTypeComboBox.Text);
                    // A result of 0 shows the first message with the Asterisk icon. Any other
                    // value shows a different message with the Hand icon.
                    flag = (result != 0);
                    if (!flag)
                    {
                        message = StringTable.bju(-3968657);
                        MessageBox.Show(message, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        message = StringTable.bju(-3968692);
                        MessageBox.Show(message, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }
    }
    private void closeButton_Click(object sender, EventArgs e)
    {
        base.Close();
    }
    /// <summary>
    /// Releases both database objects however the form is closed, whether by Close, the close
    /// button or the window frame.
    /// </summary>
    private void SettingsDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
        this.databaseManager.CloseDatabase();
        this.sqliteDatabase.CloseConnection();
    }
    private void saveButton_Click(object sender, EventArgs e)
    {
        this.SaveSettings();
    }
    private void SettingsDialog_Load(object sender, EventArgs e)
    {
        this.LoadSettingsToControls();
    }
    /// <summary>
    /// Sends the current combo values without saving them. A SerialSender.FieldWidth of exactly 8
    /// picks one pair of second arguments, and any other width picks the other pair; the first
    /// arguments are the same in both branches.
    /// </summary>
    private void testButton_Click(object sender, EventArgs e)
    {
        this.sqliteDatabase.LoadUserSession(this.deviceComboBox.Text, this.portComboBox.Text, this.connectionTypeComboBox.Text);
        bool flag = SerialSender.FieldWidth == 8;
        if (flag)
        {
            SerialSender.SendLeftAligned(StringTable.bju(-3968599), StringTable.bju(-3968615));
            SerialSender.SendAsync(StringTable.bju(-3968619), StringTable.bju(-3968639));
        }
        else
        {
            SerialSender.SendLeftAligned(StringTable.bju(-3968599), StringTable.bju(-3968525));
            SerialSender.SendAsync(StringTable.bju(-3968619), StringTable.bju(-3968543));
        }
    }
    private void controlButton_Click(object sender, EventArgs e)
    {
        this.sqliteDatabase.LoadUserSession(this.deviceComboBox.Text, this.portComboBox.Text, this.connectionTypeComboBox.Text);
        SerialSender.SendControlCharacter();
    }
    /// <summary>
    /// OrdersForm is modal, so the device list is refilled only after it closes.
    /// </summary>
    private void deviceButton_Click(object sender, EventArgs e)
    {
        OrdersForm ordersForm = new OrdersForm();
        ordersForm.ShowDialog();
        this.sqliteDatabase.FillComboBox(this.deviceComboBox);
    }
    /// <summary>
    /// Clears the port first, so a port chosen for one connection type does not remain. Matching
    /// the first connection type item fills the list with FillDayNumbers, and any other text uses
    /// FillInstalledPrinters.
    /// </summary>
    private void connectionTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        this.portComboBox.EditValue = string.Empty;
        bool flag = this.connectionTypeComboBox.Text.Trim().Equals(StringTable.bju(-3967136));
        if (flag)
        {
            AppUtilities.FillDayNumbers(this.portComboBox);
        }
        else
        {
            AppUtilities.FillInstalledPrinters(this.portComboBox);
        }
    }
    /// <summary>
    /// Disposes the designer container only when disposing is true, then hands off to the base
    /// form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        bool flag = disposing && this.components != null;
        if (flag)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// The combo boxes use DisableTextEditor, so their Text can only come from a list item or an
    /// assigned EditValue. The Save and Close buttons, like the form, are wired here, and the
    /// Properties BeginInit/EndInit pairs and SuspendLayout/ResumeLayout bracket the setup.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(SettingsDialog));
        this.saveButton = new SimpleButton();
        this.closeButton = new SimpleButton();
        this.deviceLabel = new LabelControl();
        this.deviceComboBox = new ComboBoxEdit();
        this.portLabel = new LabelControl();
        this.portComboBox = new ComboBoxEdit();
        this.testButton = new SimpleButton();
        this.firstLineLabel = new LabelControl();
        this.deviceButton = new SimpleButton();
        this.enabledLabel = new LabelControl();
        this.enabledCheckEdit = new CheckEdit();
        this.firstLineTextEdit = new TextEdit();
        this.secondLineTextEdit = new TextEdit();
        this.secondLineLabel = new LabelControl();
        this.messageLabel = new LabelControl();
        this.controlButton = new SimpleButton();
        this.connectionTypeLabel = new LabelControl();
        this.connectionTypeComboBox = new ComboBoxEdit();
        this.deviceComboBox.Properties.BeginInit();
        this.portComboBox.Properties.BeginInit();
        this.enabledCheckEdit.Properties.BeginInit();
        this.firstLineTextEdit.Properties.BeginInit();
        this.secondLineTextEdit.Properties.BeginInit();
        this.connectionTypeComboBox.Properties.BeginInit();
        base.SuspendLayout();
        this.saveButton.Image = ImageResources.aaa();
        this.saveButton.Location = new System.Drawing.Point(151, 207);
        this.saveButton.Name = StringTable.bju(-3968464);
        this.saveButton.Size = new System.Drawing.Size(84, 24);
        this.saveButton.TabIndex = 10;
        this.saveButton.Text = StringTable.bju(-3989575);
        this.saveButton.Click += new EventHandler(this.saveButton_Click);
        this.closeButton.DialogResult = DialogResult.Cancel;
        this.closeButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.bju(-3968555));
        this.closeButton.Location = new System.Drawing.Point(241, 207);
        this.closeButton.Name = StringTable.bju(-3992866);
        this.closeButton.Size = new System.Drawing.Size(84, 24);
        this.closeButton.TabIndex = 11;
        this.closeButton.Text = StringTable.bju(-3993922);
        this.closeButton.Click += new EventHandler(this.closeButton_Click);
        this.deviceLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.deviceLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.deviceLabel.Location = new System.Drawing.Point(9, 56);
        this.deviceLabel.Name = StringTable.bju(-3981755);
        this.deviceLabel.Size = new System.Drawing.Size(98, 13);
        this.deviceLabel.TabIndex = 2;
        this.deviceLabel.Text = StringTable.bju(-3968097);
        this.deviceComboBox.Location = new System.Drawing.Point(113, 53);
        this.deviceComboBox.Name = StringTable.bju(-3968962);
        this.deviceComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.deviceComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.deviceComboBox.Size = new System.Drawing.Size(144, 20);
        this.deviceComboBox.TabIndex = 3;
        this.portLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.portLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.portLabel.Location = new System.Drawing.Point(11, 109);
        this.portLabel.Name = StringTable.bju(-3997552);
        this.portLabel.Size = new System.Drawing.Size(98, 13);
        this.portLabel.TabIndex = 5;
        this.portLabel.Text = StringTable.bju(-3968980);
        this.portComboBox.Location = new System.Drawing.Point(113, 105);
        this.portComboBox.Name = StringTable.bju(-3968999);
        this.portComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.portComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.portComboBox.Size = new System.Drawing.Size(144, 20);
        this.portComboBox.TabIndex = 6;
        this.testButton.Location = new System.Drawing.Point(263, 76);
        this.testButton.Name = StringTable.bju(-3969013);
        this.testButton.Size = new System.Drawing.Size(62, 24);
        this.testButton.TabIndex = 7;
        this.testButton.Text = StringTable.bju(-3968901);
        this.testButton.Click += new EventHandler(this.testButton_Click);
        this.firstLineLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.firstLineLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.firstLineLabel.Location = new System.Drawing.Point(9, 160);
        this.firstLineLabel.Name = StringTable.bju(-3997513);
        this.firstLineLabel.Size = new System.Drawing.Size(98, 13);
        this.firstLineLabel.TabIndex = 8;
        this.firstLineLabel.Text = StringTable.bju(-3968906);
        this.deviceButton.Location = new System.Drawing.Point(263, 50);
        this.deviceButton.Name = StringTable.bju(-3968933);
        this.deviceButton.Size = new System.Drawing.Size(62, 24);
        this.deviceButton.TabIndex = 4;
        this.deviceButton.Text = StringTable.bju(-3968952);
        this.deviceButton.Click += new EventHandler(this.deviceButton_Click);
        this.enabledLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.enabledLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.enabledLabel.Location = new System.Drawing.Point(9, 24);
        this.enabledLabel.Name = StringTable.bju(-3981611);
        this.enabledLabel.Size = new System.Drawing.Size(98, 13);
        this.enabledLabel.TabIndex = 0;
        this.enabledLabel.Text = StringTable.bju(-3968838);
        this.enabledCheckEdit.Location = new System.Drawing.Point(113, 22);
        this.enabledCheckEdit.Name = StringTable.bju(-3968858);
        this.enabledCheckEdit.Properties.Caption = string.Empty;
        this.enabledCheckEdit.Size = new System.Drawing.Size(75, 19);
        this.enabledCheckEdit.TabIndex = 1;
        this.firstLineTextEdit.Location = new System.Drawing.Point(113, 157);
        this.firstLineTextEdit.Name = StringTable.bju(-3968880);
        this.firstLineTextEdit.Size = new System.Drawing.Size(144, 20);
        this.firstLineTextEdit.TabIndex = 12;
        this.secondLineTextEdit.Location = new System.Drawing.Point(113, 183);
        this.secondLineTextEdit.Name = StringTable.bju(-3968883);
        this.secondLineTextEdit.Size = new System.Drawing.Size(144, 20);
        this.secondLineTextEdit.TabIndex = 14;
        this.secondLineLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.secondLineLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.secondLineLabel.Location = new System.Drawing.Point(9, 186);
        this.secondLineLabel.Name = StringTable.bju(-3993829);
        this.secondLineLabel.Size = new System.Drawing.Size(98, 13);
        this.secondLineLabel.TabIndex = 13;
        this.secondLineLabel.Text = StringTable.bju(-3968770);
        this.messageLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.messageLabel.Location = new System.Drawing.Point(9, 142);
        this.messageLabel.Name = StringTable.bju(-3997496);
        this.messageLabel.Size = new System.Drawing.Size(169, 13);
        this.messageLabel.TabIndex = 15;
        this.messageLabel.Text = StringTable.bju(-3968797);
        this.controlButton.Location = new System.Drawing.Point(263, 103);
        this.controlButton.Name = StringTable.bju(-3968823);
        this.controlButton.Size = new System.Drawing.Size(62, 24);
        this.controlButton.TabIndex = 16;
        this.controlButton.Text = StringTable.bju(-3965128);
        this.controlButton.Click += new EventHandler(this.controlButton_Click);
        this.connectionTypeLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.connectionTypeLabel.AutoSizeMode = LabelAutoSizeMode.None;
        this.connectionTypeLabel.Location = new System.Drawing.Point(9, 82);
        this.connectionTypeLabel.Name = StringTable.bju(-3997570);
        this.connectionTypeLabel.Size = new System.Drawing.Size(98, 13);
        this.connectionTypeLabel.TabIndex = 17;
        this.connectionTypeLabel.Text = StringTable.bju(-3965132);
        this.connectionTypeComboBox.Location = new System.Drawing.Point(113, 79);
        this.connectionTypeComboBox.Name = StringTable.bju(-3965158);
        this.connectionTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
        {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
        });
        this.connectionTypeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.connectionTypeComboBox.Size = new System.Drawing.Size(144, 20);
        this.connectionTypeComboBox.TabIndex = 18;
        this.connectionTypeComboBox.SelectedIndexChanged += new EventHandler(this.connectionTypeComboBox_SelectedIndexChanged);
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.ClientSize = new System.Drawing.Size(351, 245);
        base.Controls.Add(this.connectionTypeLabel);
        base.Controls.Add(this.connectionTypeComboBox);
        base.Controls.Add(this.controlButton);
        base.Controls.Add(this.messageLabel);
        base.Controls.Add(this.secondLineTextEdit);
        base.Controls.Add(this.secondLineLabel);
        base.Controls.Add(this.firstLineTextEdit);
        base.Controls.Add(this.enabledCheckEdit);
        base.Controls.Add(this.enabledLabel);
        base.Controls.Add(this.deviceButton);
        base.Controls.Add(this.firstLineLabel);
        base.Controls.Add(this.testButton);
        base.Controls.Add(this.portLabel);
        base.Controls.Add(this.portComboBox);
        base.Controls.Add(this.deviceLabel);
        base.Controls.Add(this.deviceComboBox);
        base.Controls.Add(this.saveButton);
        base.Controls.Add(this.closeButton);
        base.FormBorderStyle = FormBorderStyle.FixedDialog;
        base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(StringTable.bju(-3982061));
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringTable.bju(-3965175);
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.bju(-3967394);
        this.FormClosing += new FormClosingEventHandler(this.SettingsDialog_FormClosing);
        this.Load += new EventHandler(this.SettingsDialog_Load);
        this.deviceComboBox.Properties.EndInit();
        this.portComboBox.Properties.EndInit();
        this.enabledCheckEdit.Properties.EndInit();
        this.firstLineTextEdit.Properties.EndInit();
        this.secondLineTextEdit.Properties.EndInit();
        this.connectionTypeComboBox.Properties.EndInit();
        base.ResumeLayout(false);
    }
}

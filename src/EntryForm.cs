/*
 * Provides a fixed dialog that creates a row in user_accounts or changes the password of an
 * existing one, through a PostgresDatabase taken from SettingsStore.Source. The two buttons act as
 * a small state machine keyed on their current Text: saveButton moves among three texts that
 * select insert, update, or a switch back into editing, and newButton moves between two texts that
 * reset or lock the inputs. Most paths end in ApplyPermissions, which rereads the current user's
 * position rights and enables or disables a button depending on the text it shows at that moment,
 * so texts must be set before it runs. formMode records whether the form was opened for an
 * existing account and decides what closing does. AppUtilities.NotifyMainForm is called on load,
 * enter, closing and close.
 */
using System;
using System.Linq;
using Npgsql;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Data;

public sealed class EntryForm : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Shared by every query in the form and replaced with a new instance by ApplyPermissions and
    /// CheckExistingUser.
    /// </summary>
    private QueryExecutor queryExecutor;
    private PostgresDatabase database;
    /// <summary>
    /// Constructor for a new entry, Modify for an existing account, Create after newButton locks
    /// the inputs, PostConstructor after a successful save.
    /// </summary>
    private AppUtilities.FormMode formMode = AppUtilities.FormMode.Constructor;
    private DevExpress.XtraEditors.TextEdit passwordTextEdit;
    private DevExpress.XtraEditors.TextEdit userNameTextEdit;
    private DevExpress.XtraEditors.LabelControl passwordLabel;
    private DevExpress.XtraEditors.PanelControl inputPanel;
    private DevExpress.XtraEditors.LabelControl userNameLabel;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.SimpleButton newButton;
    private DevExpress.XtraEditors.PanelControl buttonPanel;
    private DevExpress.XtraEditors.SimpleButton saveButton;
    private System.Windows.Forms.PictureBox rightPictureBox;
    private System.Windows.Forms.PictureBox leftPictureBox;
    private System.Windows.Forms.Panel closePanel;
    private DevExpress.Utils.ImageCollection buttonImages;
    /// <summary>
    /// Name passed to the editing constructor; it keys LoadAccount and the success message of an
    /// update.
    /// </summary>
    private string editUserName = string.Empty;
    /// <summary>
    /// Set by CheckExistingUser; a non-empty value blocks an insert.
    /// </summary>
    private string existingUserName = string.Empty;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Starts in the designer's state: newButton disabled showing bju(-3989673), saveButton showing
    /// bju(-3989575), which SaveAccount treats as insert.
    /// </summary>
    public EntryForm()
    {
        InitializeComponent();
        this.formMode = AppUtilities.FormMode.Constructor;
        this.database = SettingsStore.Source;
        this.queryExecutor = new QueryExecutor(this.database);
        this.ApplyPermissions();
    }

    /// <summary>
    /// Texts are set before ApplyPermissions, which tests them, and bju(-3989590) makes SaveAccount
    /// take the update branch. The user name box is locked so the update's WHERE clause keeps
    /// matching the loaded name.
    /// </summary>
    public EntryForm(string userName)
    {
        InitializeComponent();
        this.formMode = AppUtilities.FormMode.Modify;
        this.database = SettingsStore.Source;
        this.queryExecutor = new QueryExecutor(this.database);
        this.editUserName = userName;
        this.newButton.Enabled = true;
        this.newButton.ImageIndex = 1;
        this.newButton.Text = StringTable.bju(-3997153);
        this.saveButton.Enabled = true;
        this.saveButton.ImageIndex = 2;
        this.saveButton.Text = StringTable.bju(-3989590);
        this.LoadAccount();
        this.userNameTextEdit.Enabled = false;
        this.ApplyPermissions();
    }

    /// <summary>
    /// Looks up the current user's position, then its rights rows, and adjusts the two buttons; any
    /// failed step leaves them unchanged.
    /// </summary>
    private void ApplyPermissions()
    {
        System.Data.DataTable table = null;
        string positionId = AppSettings.CurrentUser;
        string query = string.Empty;
        queryExecutor = new QueryExecutor(database);

        query = "select * from user_positions where id_pos = " + positionId + " limit 1";
        queryExecutor.SetCommandText(query);
        int result = queryExecutor.FillTable("select", ref table);
        // FillTable is treated as successful when it returns zero or less, as in LoadAccount and
        // CheckExistingUser.
        if (result <= 0)
        {
            if (table != null && table.Rows.Count > 0)
            {
                System.Data.DataRow position = table.Rows[0];
                string positionKey = AppUtilities.ToStringOrEmpty(position[StringTable.bju(-3995312)]);
                // The second query is built from a column of the position row, and its result
                // replaces the same table variable.
                query = StringTable.bju(-3995314) + positionKey + StringTable.bju(-4041773);
                queryExecutor.SetCommandText(query);
                int rightsResult = queryExecutor.FillTable("select", ref table);
                if (rightsResult <= 0 && table != null)
                {
                    // Only denied rights change anything; a granted right leaves Enabled as it is,
                    // and each row is applied in turn.
                    foreach (DataRow row in table.Rows)
                    {
                        bool canRemove = false;
                        bool canModify = false;
                        canRemove = AppUtilities.ToBoolOrFalse(row["is_remove"]);
                        canModify = AppUtilities.ToBoolOrFalse(row["is_modif"]);
                        // With removal denied, newButton is disabled if it shows bju(-3989673) and
                        // enabled if it shows bju(-3997153); any other text is left alone.
                        if (!canRemove)
                        {
                            if (this.newButton.Text == StringTable.bju(-3989673))
                            {
                                this.newButton.Enabled = false;
                            }
                            if (this.newButton.Text == StringTable.bju(-3997153))
                            {
                                this.newButton.Enabled = true;
                            }
                        }
                        // Example: is_modif false with saveButton showing bju(-3989694) disables
                        // it; showing bju(-3989590) enables it.
                        if (!canModify)
                        {
                            if (this.saveButton.Text == StringTable.bju(-3989694))
                            {
                                this.saveButton.Enabled = false;
                            }
                            if (this.saveButton.Text == StringTable.bju(-3989590))
                            {
                                this.saveButton.Enabled = true;
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Fills both text boxes from the first row found for editUserName.
    /// </summary>
    private void LoadAccount()
    {
        try
        {
            System.Data.DataTable table = null;

            queryExecutor.SetCommandText(StringTable.bju(-4042364));
            queryExecutor.AddParameter(StringTable.bju(-3989525), this.editUserName);

            int result = queryExecutor.FillTable("select", ref table);
            if (result > 0)
            {
                return;
            }
            if (table == null)
            {
                return;
            }
            // An empty result makes Rows[0] throw, and the catch below absorbs it, leaving both
            // boxes as they were.
            System.Data.DataRow row = table.Rows[0];
            this.userNameTextEdit.EditValue = AppUtilities.ToStringOrEmpty(row["username"]);
            this.passwordTextEdit.EditValue = AppUtilities.ToStringOrEmpty(row["password"]);
        }
        catch (System.Exception)
        {
        }
    }

    private void EntryForm_Load(object sender, EventArgs e)
    {
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText02);
    }

    /// <summary>
    /// Dispatches on saveButton.Text: bju(-3989575) inserts, bju(-3989590) updates, bju(-3989694)
    /// only unlocks the inputs for editing.
    /// </summary>
    private void saveButton_Click(object sender, System.EventArgs e)
    {
        // The duplicate check runs only in the insert state, before the blank-field checks.
        if (this.saveButton.Text == StringTable.bju(-3989575))
        {
            this.CheckExistingUser();
            if (this.existingUserName != string.Empty)
            {
                MessageBox.Show(StringTable.bju(-4042291), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        // Both boxes must contain something other than whitespace, in every state including the
        // unlock state.
        if (this.userNameTextEdit.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show("Tab the 'First Name'", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.userNameTextEdit.Focus();
            return;
        }
        if (this.passwordTextEdit.Text.Trim().Equals(string.Empty))
        {
            MessageBox.Show("Please Tab the last name", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.passwordTextEdit.Focus();
            return;
        }
        // No save here: the form moves into the update state and reopens the input panel.
        if (this.saveButton.Text == StringTable.bju(-3989694))
        {
            this.saveButton.Text = StringTable.bju(-3989590);
            this.saveButton.ImageIndex = 2;
            this.newButton.Text = StringTable.bju(-3997153);
            this.newButton.ImageIndex = 1;
            this.newButton.Enabled = true;
            this.inputPanel.Enabled = true;
        }
        else if (this.saveButton.Text == StringTable.bju(-3989590))
        {
            // SaveAccount reads saveButton.Text to choose insert or update, so it must run before
            // the text is changed below.
            this.SaveAccount();
            if (this.formMode == AppUtilities.FormMode.Modify)
            {
                base.Close();
                return;
            }
            this.saveButton.Text = StringTable.bju(-3989694);
            this.saveButton.ImageIndex = 3;
            this.newButton.Text = StringTable.bju(-3989673);
            this.newButton.ImageIndex = 0;
            this.newButton.Enabled = true;
            this.inputPanel.Enabled = false;
        }
        else if (this.saveButton.Text == StringTable.bju(-3989575))
        {
            this.SaveAccount();
            this.saveButton.Text = StringTable.bju(-3989694);
            this.saveButton.ImageIndex = 3;
            this.newButton.Text = StringTable.bju(-3989673);
            this.newButton.ImageIndex = 0;
            this.newButton.Enabled = true;
            this.inputPanel.Enabled = false;
        }

        // Reached after every branch except the close in Modify mode, so open browsers see the new
        // data and buttons are rechecked.
        this.RefreshItemBrowsers();
        this.ApplyPermissions();
    }

    /// <summary>
    /// Matches forms by Name alone, so a form named "fiu1" must be an ItemBrowserForm2, otherwise
    /// the cast throws.
    /// </summary>
    private void RefreshItemBrowsers()
    {
        ItemBrowserForm2 browser;
        for (int index = 0; index < Application.OpenForms.Count; index++)
        {
            Form form = Application.OpenForms[index];
            if (form.Name.Equals("fiu1"))
            {
                browser = (ItemBrowserForm2)form;
                browser.RefreshItems();
            }
        }
    }

    /// <summary>
    /// Sets existingUserName to the stored name when a row with the typed user name exists,
    /// otherwise to empty.
    /// </summary>
    private void CheckExistingUser()
    {
        string found = string.Empty;
        // When the connection is missing or the query reports failure, existingUserName keeps its
        // previous value.
        if (this.database.GetConnection() == null)
        {
            MessageBox.Show("gagal membuka database", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else
        {
            this.queryExecutor = new QueryExecutor(database);
            string query = "SELECT username FROM user_accounts WHERE username = @username";
            queryExecutor.SetCommandText(query);
            queryExecutor.AddParameter("@username", this.userNameTextEdit.EditValue);
            System.Data.DataTable table = null;
            int result = this.queryExecutor.FillTable("select", ref table);
            if (result > 0)
            {
            }
            else
            {
                try
                {
                    // No matching row makes Rows[0] throw, which resets existingUserName to empty.
                    System.Data.DataRow row = table.Rows[0];
                    found = AppUtilities.ToStringOrEmpty(row["username"]);
                    this.existingUserName = found;
                }
                catch (System.Exception)
                {
                    this.existingUserName = string.Empty;
                }
            }
        }
    }

    /// <summary>
    /// Chooses insert or update from saveButton.Text; with any other text it does nothing.
    /// Batch.Execute returning 0 counts as success.
    /// </summary>
    private void SaveAccount()
    {
        string errorText = string.Empty;
        SqlBatch batch = new SqlBatch();
        int result;
        if (this.saveButton.Text == StringTable.bju(-3989575))
        {
            batch.Start(SqlBatch.StatementKind.Insert, "user_accounts");
            batch.AddColumn("username", this.userNameTextEdit.EditValue);
            batch.AddColumn("password", this.passwordTextEdit.EditValue);
            // Four columns receive the same bju(-3983504) value and one receives an empty string,
            // alongside the typed credentials.
            batch.AddColumn(StringTable.bju(-4042672), StringTable.bju(-3983504));
            batch.AddColumn(StringTable.bju(-4042675), StringTable.bju(-3983504));
            batch.AddColumn(StringTable.bju(-4042562), StringTable.bju(-3983504));
            batch.AddColumn(StringTable.bju(-4042581), StringTable.bju(-3983504));
            batch.AddColumn(StringTable.bju(-4042592), string.Empty);
            // Both image columns store PNG bytes of ImageResources.yl() and xy(), written again on
            // every update.
            batch.AddColumn(StringTable.bju(-4045690), AppUtilities.ImageToPngBytes(ImageResources.yl()));
            batch.AddColumn(StringTable.bju(-4042607), AppUtilities.ImageToPngBytes(ImageResources.xy()));
            batch.Commit();
            result = batch.Execute(out errorText);
            if (result == 0)
            {
                MessageBox.Show(StringTable.bju(-4042621) + this.userNameTextEdit.EditValue + StringTable.bju(-3989776), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // PostConstructor after success takes the form out of the modes that FormClosing
                // prompts for.
                this.formMode = AppUtilities.FormMode.PostConstructor;
            }
            else
            {
                MessageBox.Show(StringTable.bju(-3989794) + errorText, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        else
        {
            if (this.saveButton.Text == StringTable.bju(-3989590))
            {
                batch.Start(SqlBatch.StatementKind.Update, "user_accounts");
                batch.AddColumn("password", this.passwordTextEdit.EditValue);
                batch.AddColumn(StringTable.bju(-4045690), AppUtilities.ImageToPngBytes(ImageResources.yl()));
                batch.AddColumn(StringTable.bju(-4042607), AppUtilities.ImageToPngBytes(ImageResources.xy()));
                // Matches on the text box content, which the editing constructor locked to the
                // loaded name.
                batch.AddWhere("username", "=", this.userNameTextEdit.Text, string.Empty);
                batch.Commit();
                result = batch.Execute(out errorText);
                if (result == 0)
                {
                    MessageBox.Show(StringTable.bju(-4042621) + this.editUserName + StringTable.bju(-3990240), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.formMode = AppUtilities.FormMode.PostConstructor;
                }
                else
                {
                    MessageBox.Show(StringTable.bju(-3989794) + errorText, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }

    /// <summary>
    /// Toggles between a cleared, editable entry and a locked view, then rechecks permissions.
    /// </summary>
    private void newButton_Click(object sender, EventArgs e)
    {
        string userName;
        // In Modify mode newButton only closes the form.
        if (this.formMode == AppUtilities.FormMode.Modify) { base.Close(); return; }
        // Resets to a fresh entry: fields cleared, insert state on saveButton, inputs reopened and
        // focused.
        if (this.newButton.Text == StringTable.bju(-3989673))
        {
            this.formMode = AppUtilities.FormMode.Constructor;
            this.passwordTextEdit.EditValue = string.Empty;
            this.userNameTextEdit.EditValue = string.Empty;
            this.newButton.Text = StringTable.bju(-3997153);
            this.newButton.ImageIndex = 1;
            this.saveButton.Enabled = true;
            this.saveButton.Text = StringTable.bju(-3989575);
            this.saveButton.ImageIndex = 0;
            this.userNameTextEdit.Enabled = true;
            this.userNameTextEdit.Focus();
            this.inputPanel.Enabled = true;
        }
        else
        {
            if (this.newButton.Text == StringTable.bju(-3997153))
            {
                // Fields are cleared only when nothing was saved yet; after a save they keep the
                // saved values.
                if (this.formMode == AppUtilities.FormMode.Constructor)
                {
                    this.userNameTextEdit.EditValue = string.Empty;
                    this.passwordTextEdit.EditValue = string.Empty;
                }
                this.formMode = AppUtilities.FormMode.Create;
                this.newButton.Text = StringTable.bju(-3989673);
                this.newButton.ImageIndex = 0;
                userName = this.userNameTextEdit.EditValue.ToString();
                // Example: an empty user name leaves saveButton disabled in the insert state; a
                // filled one enables it in the unlock state. Either way the panel is locked.
                if (userName == string.Empty)
                {
                    this.saveButton.Enabled = false;
                    this.saveButton.Text = StringTable.bju(-3989575);
                    this.saveButton.ImageIndex = 2;
                    this.inputPanel.Enabled = false;
                }
                else
                {
                    this.saveButton.Enabled = true;
                    this.saveButton.Text = StringTable.bju(-3989694);
                    this.saveButton.ImageIndex = 3;
                    this.inputPanel.Enabled = false;
                }
            }
        }
        this.ApplyPermissions();
    }

    /// <summary>
    /// Clears the main form notice before closing; FormClosing still runs afterwards.
    /// </summary>
    private void closeButton_Click(object sender, EventArgs e)
    {
        AppUtilities.NotifyMainForm(string.Empty);
        base.Close();
    }

    /// <summary>
    /// F9 and F11 act only when the matching button is enabled, so permission checks also govern
    /// the keys. End closes only with Control alone, since Modifiers must equal Control exactly.
    /// </summary>
    private void HandleShortcut(System.Windows.Forms.KeyEventArgs keys, object sender, EventArgs e)
    {
        if (keys.KeyCode == System.Windows.Forms.Keys.F9)
        {
            if (this.newButton.Enabled)
            {
                newButton_Click(sender, e);
            }
        }
        else
        {
            if (keys.KeyCode == System.Windows.Forms.Keys.F11)
            {
                if (this.saveButton.Enabled)
                {
                    saveButton_Click(sender, e);
                }
            }
            else
            {
                if (keys.KeyCode == System.Windows.Forms.Keys.End)
                {
                    if (keys.Modifiers == System.Windows.Forms.Keys.Control)
                    {
                        base.Close();
                    }
                }
            }
        }
    }

    /// <summary>
    /// KeyPreview is not set in InitializeComponent, so each focusable control forwards its own
    /// KeyDown here as well.
    /// </summary>
    private void EntryForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        HandleShortcut(e, sender, e);
    }

    private void userNameTextEdit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        HandleShortcut(e, sender, e);
    }

    private void passwordTextEdit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        HandleShortcut(e, sender, e);
    }

    private void newButton_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        HandleShortcut(e, sender, e);
    }

    private void saveButton_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        HandleShortcut(e, sender, e);
    }

    private void closeButton_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        HandleShortcut(e, sender, e);
    }

    /// <summary>
    /// Sends the same notice as EntryForm_Load each time the form gains focus.
    /// </summary>
    private void EntryForm_Enter(object sender, EventArgs e)
    {
        AppUtilities.NotifyMainForm(DataHelpers.ConstantText02);
    }

    private void EntryForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
    {
        AppUtilities.NotifyMainForm(string.Empty);
    }

    /// <summary>
    /// Runs for every close, including those started by base.Close() inside the button handlers.
    /// </summary>
    private void EntryForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        // Only Modify and Constructor prompt; after a successful save formMode is PostConstructor
        // and the form closes without asking.
        if (this.formMode == AppUtilities.FormMode.Modify || this.formMode == AppUtilities.FormMode.Constructor)
        {
            string prompt = string.Format("Ignore all edits for '{0}'?",
                         this.userNameTextEdit.EditValue);
            System.Windows.Forms.DialogResult answer =
                         MessageBox.Show(prompt,
                         Messages.Caption,
                         MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // Yes runs the save-button handler and keeps the form open.
            if (answer == System.Windows.Forms.DialogResult.Yes)
            {
                this.saveButton_Click(sender, e);
                e.Cancel = true;
                return;
            }
            // Cancel keeps the form open; No falls through and the close goes ahead.
            if (answer == System.Windows.Forms.DialogResult.Cancel)
            {
                e.Cancel = true;
                return;
            }
        }

        // Reached only when the close is not cancelled.
        AppUtilities.NotifyMainForm(AppUtilities.Resource17);
    }

    /// <summary>
    /// Releases the designer container, which owns buttonImages.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing
            && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Sets the starting state the rest of the form relies on: newButton disabled showing
    /// bju(-3989673), saveButton showing bju(-3989575), and buttonImages holding indices 0 to 3,
    /// which the state code switches between.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EntryForm));
        this.passwordTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.userNameTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.passwordLabel = new DevExpress.XtraEditors.LabelControl();
        this.inputPanel = new DevExpress.XtraEditors.PanelControl();
        this.rightPictureBox = new System.Windows.Forms.PictureBox();
        this.leftPictureBox = new System.Windows.Forms.PictureBox();
        this.userNameLabel = new DevExpress.XtraEditors.LabelControl();
        this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
        this.closePanel = new System.Windows.Forms.Panel();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.newButton = new DevExpress.XtraEditors.SimpleButton();
        this.buttonImages = new DevExpress.Utils.ImageCollection(this.components);
        this.saveButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.userNameTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.inputPanel)).BeginInit();
        this.inputPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.rightPictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.leftPictureBox)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
        this.buttonPanel.SuspendLayout();
        this.closePanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.buttonImages)).BeginInit();
        this.SuspendLayout();
        // 
        // passwordTextEdit
        // 
        this.passwordTextEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.passwordTextEdit.Location = new System.Drawing.Point(95, 45);
        this.passwordTextEdit.Name = StringTable.bju(-4031181);
        this.passwordTextEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.passwordTextEdit.Properties.Appearance.Options.UseFont = true;
        this.passwordTextEdit.Size = new System.Drawing.Size(407, 21);
        this.passwordTextEdit.TabIndex = 2;
        this.passwordTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.passwordTextEdit_KeyDown);
        // 
        // userNameTextEdit
        // 
        this.userNameTextEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.userNameTextEdit.Location = new System.Drawing.Point(95, 15);
        this.userNameTextEdit.Name = StringTable.bju(-4031126);
        this.userNameTextEdit.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.userNameTextEdit.Properties.Appearance.Options.UseFont = true;
        this.userNameTextEdit.Size = new System.Drawing.Size(198, 21);
        this.userNameTextEdit.TabIndex = 1;
        this.userNameTextEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.userNameTextEdit_KeyDown);
        // 
        // passwordLabel
        // 
        this.passwordLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.passwordLabel.Location = new System.Drawing.Point(42, 48);
        this.passwordLabel.Name = StringTable.bju(-3997552);
        this.passwordLabel.Size = new System.Drawing.Size(38, 14);
        this.passwordLabel.TabIndex = 4;
        this.passwordLabel.Text = StringTable.bju(-4031031);
        // 
        // inputPanel
        // 
        this.inputPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.inputPanel.Controls.Add(this.rightPictureBox);
        this.inputPanel.Controls.Add(this.leftPictureBox);
        this.inputPanel.Controls.Add(this.passwordTextEdit);
        this.inputPanel.Controls.Add(this.userNameTextEdit);
        this.inputPanel.Controls.Add(this.passwordLabel);
        this.inputPanel.Controls.Add(this.userNameLabel);
        this.inputPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.inputPanel.Location = new System.Drawing.Point(0, 0);
        this.inputPanel.Name = StringTable.bju(-3992987);
        this.inputPanel.Size = new System.Drawing.Size(518, 144);
        this.inputPanel.TabIndex = 4;
        // 
        // rightPictureBox
        // 
        this.rightPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.rightPictureBox.Image = ImageResources.abf();
        this.rightPictureBox.Location = new System.Drawing.Point(139, 74);
        this.rightPictureBox.Name = StringTable.bju(-4042517);
        this.rightPictureBox.Size = new System.Drawing.Size(32, 32);
        this.rightPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.rightPictureBox.TabIndex = 6;
        this.rightPictureBox.TabStop = false;
        // 
        // leftPictureBox
        // 
        this.leftPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.leftPictureBox.Image = ImageResources.aaq();
        this.leftPictureBox.Location = new System.Drawing.Point(95, 74);
        this.leftPictureBox.Name = StringTable.bju(-4042524);
        this.leftPictureBox.Size = new System.Drawing.Size(32, 32);
        this.leftPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.leftPictureBox.TabIndex = 5;
        this.leftPictureBox.TabStop = false;
        // 
        // userNameLabel
        // 
        this.userNameLabel.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.userNameLabel.Location = new System.Drawing.Point(44, 18);
        this.userNameLabel.Name = StringTable.bju(-3981755);
        this.userNameLabel.Size = new System.Drawing.Size(36, 14);
        this.userNameLabel.TabIndex = 0;
        this.userNameLabel.Text = StringTable.bju(-4031461);
        // 
        // buttonPanel
        // 
        this.buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.buttonPanel.Controls.Add(this.closePanel);
        this.buttonPanel.Controls.Add(this.newButton);
        this.buttonPanel.Controls.Add(this.saveButton);
        this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.buttonPanel.Location = new System.Drawing.Point(0, 144);
        this.buttonPanel.Name = StringTable.bju(-3993328);
        this.buttonPanel.Size = new System.Drawing.Size(518, 41);
        this.buttonPanel.TabIndex = 5;
        // 
        // closePanel
        // 
        this.closePanel.Controls.Add(this.closeButton);
        this.closePanel.Dock = System.Windows.Forms.DockStyle.Right;
        this.closePanel.Location = new System.Drawing.Point(329, 0);
        this.closePanel.Name = StringTable.bju(-4058915);
        this.closePanel.Size = new System.Drawing.Size(189, 41);
        this.closePanel.TabIndex = 12;
        // 
        // closeButton
        // 
        this.closeButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.closeButton.Appearance.Options.UseFont = true;
        this.closeButton.Image = ImageResources.wu();
        this.closeButton.Location = new System.Drawing.Point(73, 6);
        this.closeButton.Name = StringTable.bju(-3990676);
        this.closeButton.Size = new System.Drawing.Size(108, 27);
        this.closeButton.TabIndex = 11;
        this.closeButton.Text = StringTable.bju(-3992887);
        this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
        this.closeButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.closeButton_KeyDown);
        // 
        // newButton
        // 
        this.newButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.newButton.Appearance.Options.UseFont = true;
        this.newButton.Enabled = false;
        this.newButton.ImageIndex = 0;
        this.newButton.ImageList = this.buttonImages;
        this.newButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
        this.newButton.Location = new System.Drawing.Point(10, 6);
        this.newButton.Name = StringTable.bju(-3990398);
        this.newButton.Size = new System.Drawing.Size(108, 27);
        this.newButton.TabIndex = 9;
        this.newButton.Text = StringTable.bju(-3989673);
        this.newButton.Click += new System.EventHandler(this.newButton_Click);
        this.newButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.newButton_KeyDown);
        // 
        // buttonImages
        // 
        this.buttonImages.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject(StringTable.bju(-3990276));
        this.buttonImages.Images.SetKeyName(0, StringTable.bju(-3990317));
        this.buttonImages.Images.SetKeyName(1, StringTable.bju(-3990336));
        this.buttonImages.Images.SetKeyName(2, StringTable.bju(-3990736));
        this.buttonImages.Images.SetKeyName(3, StringTable.bju(-3990749));
        // 
        // saveButton
        // 
        this.saveButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.saveButton.Appearance.Options.UseFont = true;
        this.saveButton.ImageIndex = 2;
        this.saveButton.ImageList = this.buttonImages;
        this.saveButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
        this.saveButton.Location = new System.Drawing.Point(125, 6);
        this.saveButton.Name = StringTable.bju(-3990766);
        this.saveButton.Size = new System.Drawing.Size(108, 27);
        this.saveButton.TabIndex = 10;
        this.saveButton.Text = StringTable.bju(-3989575);
        this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
        this.saveButton.KeyDown += new System.Windows.Forms.KeyEventHandler(this.saveButton_KeyDown);
        // 
        // EntryForm
        // 
        this.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(518, 185);
        this.Controls.Add(this.inputPanel);
        this.Controls.Add(this.buttonPanel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = (System.Drawing.Icon)resources.GetObject(StringTable.bju(-3982061));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.bju(-4042540);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringTable.bju(-4038856);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EntryForm_FormClosing);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EntryForm_FormClosed);
        this.Load += new System.EventHandler(this.EntryForm_Load);
        this.Enter += new System.EventHandler(this.EntryForm_Enter);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntryForm_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.passwordTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.userNameTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.inputPanel)).EndInit();
        this.inputPanel.ResumeLayout(false);
        this.inputPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.rightPictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.leftPictureBox)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
        this.buttonPanel.ResumeLayout(false);
        this.closePanel.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.buttonImages)).EndInit();
        this.ResumeLayout(false);
    }
}

/*
 * Copies the rows of one table from a user-chosen OLE DB database file into a fixed target table,
 * one insert per row, on a background thread. Browsing for a file opens a connection and fills the
 * table list; Start validates the inputs, reads the total, loads the whole source table into
 * memory, locks the controls and starts ImportRows. The worker reports progress through
 * UpdateProgress and, at its end, marshals OnImportFinished or OnImportFailed back to the UI
 * thread. Those handlers restore the controls and close the connection. The shared isRunning flag
 * keeps the form open while a run is in progress.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Data.OleDb;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

#region class : MainForm (Εισαγωγή από Access)

//------------------------------------------------------------------------------
// Tools -> Εισαγωγή από Access
//------------------------------------------------------------------------------
public sealed class MainForm : DevExpress.XtraEditors.XtraForm
{
    #region variables

    /// <summary>
    /// Lets UpdateProgress call itself again through Invoke, passing the step, when it is reached
    /// from the worker thread.
    /// </summary>
    private delegate void ProgressUpdater(int step);
    /// <summary>
    /// Parameterless delegate used to marshal the finish and failure handlers onto the UI thread.
    /// </summary>
    private delegate void WorkerCallback();

    /// <summary>
    /// Used only by the worker thread, which rebuilds it as an insert for every imported row.
    /// </summary>
    private QueryExecutor queryExecutor;

    private LookUpBinder lookUpBinder;

    /// <summary>
    /// Set only by OnBrowseClick; an empty value means no file has been chosen yet, and StartImport
    /// rejects it.
    /// </summary>
    private string fileName = string.Empty;
    /// <summary>
    /// Collects error lines from both the UI thread and the worker; cleared at each start and shown
    /// by the log button.
    /// </summary>
    private string log = string.Empty;

    /// <summary>
    /// Opened by LoadTables and opened again by StartImport; the finish and failure handlers close
    /// it and set it to null.
    /// </summary>
    private OleDbConnection connection;
    private DatabaseConnector2 connector;

    private Thread importThread;

    private WorkerCallback finishedCallback;
    private WorkerCallback failedCallback;

    /// <summary>
    /// True from just before the worker starts until it ends, fails or is cancelled; OnFormClosing
    /// refuses to close while it is set.
    /// </summary>
    private bool isRunning = false;

    /// <summary>
    /// Progress total; a double so the percentage uses floating-point division, e.g. row 250 of
    /// 1000 gives 25.
    /// </summary>
    private double rowCount = 0.0;

    /// <summary>
    /// The whole source table, loaded on the UI thread before the worker starts; the worker only
    /// reads its rows.
    /// </summary>
    private DataTable importTable;

    private SimpleButton browseButton;
    private TextEdit fileTextEdit;
    private LabelControl fileLabel;
    private OpenFileDialog openFileDialog;
    private ComboBoxEdit tableComboBox;
    private LabelControl tableLabel;
    private CheckEdit connectOptionCheckEdit;
    private LabelControl connectOptionLabel;
    private SimpleButton startButton;
    private ProgressBarControl progressBar;
    private SimpleButton closeButton;
    private SimpleButton logButton;
    private SimpleButton helpButton;
    private LabelControl infoLabel;
    private LabelControl titleLabel;
    private LabelControl warningLabel;

    private IContainer components = null;

    #endregion

    #region constructor

    public MainForm()
    {
        InitializeComponent();

        queryExecutor = new QueryExecutor(SettingsStore.Source);
        lookUpBinder = new LookUpBinder(SettingsStore.Source);

        RefreshInfo();
        finishedCallback = new WorkerCallback(OnImportFinished);
        failedCallback = new WorkerCallback(OnImportFailed);
        isRunning = false;
    }

    #endregion

    //------------------------------------------------------------------------------
    private void RefreshInfo()
    {
        infoLabel.Text = StringTable.Get(-4004478);

        // The warning only ever becomes visible here; nothing hides it again.
        if (BitnessDetector.GetBitness() == 64)
        {
            warningLabel.Visible = true;
        }
    }

    //------------------------------------------------------------------------------
    private void OnBrowseClick(object sender, EventArgs e)
    {
        // Cleared first so that a cancelled dialog leaves it empty and the check below skips
        // loading, since the dialog result itself is not read.
        openFileDialog.FileName = string.Empty;
        openFileDialog.Title = StringTable.Get(-4025385);
        openFileDialog.Multiselect = false;
        openFileDialog.Filter = StringTable.Get(-4025795);

        openFileDialog.ShowDialog();

        if (!openFileDialog.FileName.Trim().Equals(string.Empty))
        {
            fileName = openFileDialog.FileName.Trim();
            fileTextEdit.Text = fileName;

            LoadTables();
        }
    }

    //------------------------------------------------------------------------------
    private void LoadTables()
    {
        connector = new DatabaseConnector2(fileName);

        // Any nonzero result means the connection failed; the method returns without a message and
        // keeps the previous table list.
        if (connector.Connect() != 0)
        {
            return;
        }

        connection = connector.GetConnection();

        // The provider returns one schema row per table, and each row's name column is read below.
        DataTable schemaTable = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

        tableComboBox.Properties.Items.Clear();

        foreach (DataRow row in schemaTable.Rows)
        {
            string tableName = AppUtilities.ToStringOrEmpty(row[StringTable.Get(-4025831)]);
            tableName = tableName.Replace(StringTable.Get(-4025842), string.Empty).Replace(StringTable.Get(-3991583), string.Empty);
            tableComboBox.Properties.Items.Add(tableName);
        }

        // A newly chosen file starts with an empty bar and no log from an earlier run.
        progressBar.Position = 0;

        logButton.Visible = false;
    }

    //------------------------------------------------------------------------------
    private void StartImport()
    {
        string tableName = tableComboBox.Text.Trim();

        // The start button doubles as a stop button while its caption is the running caption set
        // further down. Answering yes aborts the worker and runs OnImportFinished directly on this
        // thread.
        if (startButton.Text.Equals(StringTable.Get(-4025850)))
        {
            DialogResult answer = MessageBox.Show(StringTable.Get(-4025742), Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

            if (answer == DialogResult.Yes)
            {
                importThread.Abort();
                importThread = null;
                isRunning = false;

                OnImportFinished();
            }
            return;
        }

        if (fileName.Equals(string.Empty))
        {
            MessageBox.Show(StringTable.Get(-4025772), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        if (!File.Exists(fileName))
        {
            MessageBox.Show(StringTable.Get(-4025708), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // The name must be one of the listed items, so a name kept from a previously chosen file
        // is rejected.
        if (tableName.Equals(string.Empty) || !((System.Collections.IList)tableComboBox.Properties.Items).Contains(tableName))
        {
            MessageBox.Show(StringTable.Get(-4025617), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        log = string.Empty;
        string sql = string.Empty;

        DataTable countTable = new DataTable(StringTable.Get(-4025649));

        connector = null;

        connector = new DatabaseConnector2(fileName);

        // The checkbox value is passed to Connect, so the option can change from one run to the
        // next.
        if (connector.Connect(connectOptionCheckEdit.Checked) != 0)
        {
            return;
        }

        connection = connector.GetConnection();

        sql = StringTable.Get(-4026053) + tableName + StringTable.Get(-4026076);

        OleDbCommand command = new OleDbCommand(sql, connection);

        OleDbDataReader reader;

        try
        {
            reader = command.ExecuteReader();
            countTable.Load(reader);
        }
        catch (Exception ex)
        {
            log = log + StringTable.Get(-4026094) + ex.Message + StringTable.Get(-3981783);
            isRunning = false;

            OnImportFailed();
            return;
        }

        // Only the first column of the last returned row is kept; with no rows, rowCount keeps its
        // value from the previous run.
        foreach (DataRow row in countTable.Rows)
        {
            rowCount = AppUtilities.ToIntOrZero(row[0]);
        }

        logButton.Visible = false;
        // Replaced before loading so the worker sees only this run's rows.
        importTable = null;
        importTable = new DataTable(StringTable.Get(-4025649));

        sql = StringTable.Get(-4025992) + tableName + StringTable.Get(-4026076);

        command = new OleDbCommand(sql, connection);

        try
        {
            reader = command.ExecuteReader();
            importTable.Load(reader);
        }
        catch (Exception ex)
        {
            log = log + StringTable.Get(-4026094) + ex.Message + StringTable.Get(-3981783);
            isRunning = false;

            OnImportFailed();
            return;
        }

        // Assigning the form's own Enabled state keeps the button usable, which allows it to act
        // as the stop button.
        startButton.Enabled = Enabled;

        closeButton.Enabled = false;
        browseButton.Enabled = false;

        // Changing the caption routes the next click into the cancel branch at the top of
        // StartImport.
        startButton.Text = StringTable.Get(-4025850);

        connectOptionCheckEdit.Enabled = false;
        tableComboBox.Enabled = false;

        isRunning = true;

        // Started only after all controls are locked and isRunning is set, so the UI is consistent
        // before the first progress update.
        importThread = new Thread(ImportRows);
        importThread.Start();
    }

    #region a thread

    //------------------------------------------------------------------------------
    private void ImportRows()
    {
        double total = rowCount;
        int errorCount = 0;
        double percent = 0;
        double current = 0;

        WorkerCallback failed = null;
        WorkerCallback finished = null;

        foreach (DataRow row in importTable.Rows)
        {
            current++;

            try
            {
                // For example, row 3 of 12 gives 3 / 12 * 100 = 25, which is sent to the bar as
                // the integer 25.
                percent = current / total * 100.0;
            }
            catch (Exception)
            {
                percent = 1;
            }

            UpdateProgress(Convert.ToInt32(percent));

            string keyValue = string.Empty;
            string value1 = string.Empty;
            string value2 = string.Empty;
            string value3 = string.Empty;
            string value4 = string.Empty;
            string value5 = string.Empty;
            string value6 = string.Empty;
            string value7 = string.Empty;
            string value8 = string.Empty;

            // Columns 0 to 8 are read by position, so a source table with fewer than nine columns
            // fails on its first row. That row is logged, the failure handler runs, and the worker
            // stops.
            try
            {
                keyValue = AppUtilities.ToStringOrEmpty(row[0]);
                value1 = AppUtilities.ToStringOrEmpty(row[1]);
                value2 = AppUtilities.ToStringOrEmpty(row[2]);
                value3 = AppUtilities.ToStringOrEmpty(row[3]);
                value4 = AppUtilities.ToStringOrEmpty(row[4]);
                value5 = AppUtilities.ToStringOrEmpty(row[5]);
                value6 = AppUtilities.ToStringOrEmpty(row[6]);
                value7 = AppUtilities.ToStringOrEmpty(row[7]);
                value8 = AppUtilities.ToStringOrEmpty(row[8]);
            }
            catch (Exception ex)
            {
                log = log + StringTable.Get(-4025959) + keyValue + StringTable.Get(-4025973) + ex.Message + StringTable.Get(-3981783);

                if (InvokeRequired)
                {
                    if (failed == null)
                    {
                        failed = new WorkerCallback(OnImportFailed);
                    }
                    Invoke(failed);
                }
                return;
            }

            // Rows whose first column is empty are skipped and leave no log entry.
            if (!keyValue.Equals(string.Empty))
            {
                // Each row resets the executor to a fresh insert into the target table and adds
                // the key and eight values before executing it.
                queryExecutor.SetMode(QueryExecutor.QueryMode.Insert, StringTable.Get(-4041478));
                queryExecutor.AddFirstField(StringTable.Get(-3951424), keyValue);

                queryExecutor.AddFirstField(StringTable.Get(-4041633), value1);
                queryExecutor.AddFirstField(StringTable.Get(-3954360), value2);
                queryExecutor.AddFirstField(StringTable.Get(-4034163), value3);
                queryExecutor.AddFirstField(StringTable.Get(-3951354), value4);
                queryExecutor.AddFirstField(StringTable.Get(-4034544), value5);

                queryExecutor.AddFirstField(StringTable.Get(-4041813), value6);
                queryExecutor.AddFirstField(StringTable.Get(-4034110), value7);
                queryExecutor.AddFirstField(StringTable.Get(-3993072), value8);

                try
                {
                    queryExecutor.Execute();
                }
                catch (DbException ex)
                {
                    log = log + StringTable.Get(-4025959) + keyValue + StringTable.Get(-4025973) + ex.Message + StringTable.Get(-3981783);

                    errorCount++;
                }
            }
        }

        // An empty log is replaced with a fixed message so the log dialog still has something to
        // show.
        if (log.Trim().Equals(string.Empty))
        {
            log = StringTable.Get(-4025867);
        }

        // Cleared before the finish handler is marshalled, so the form can be closed once the user
        // sees the result.
        isRunning = false;

        if (InvokeRequired)
        {
            if (finished == null)
            {
                finished = new WorkerCallback(OnImportFinished);
            }
            Invoke(finished);
        }
    }

    #endregion

    //------------------------------------------------------------------------------
    private void UpdateProgress(Int32 step)
    {
        // A call from the worker re-enters this method on the UI thread through the synchronous
        // Invoke, so the worker waits until the bar has been updated and repainted.
        if (progressBar.InvokeRequired)
        {
            ProgressUpdater d = UpdateProgress;
            Invoke(d, new object[] { step });
            return;
        }

        progressBar.Position = step;
        Refresh();
    }

    //------------------------------------------------------------------------------
    private void OnImportFinished()
    {
        // Puts every control back into its idle state, including the idle caption, so the next
        // start click begins a new run.
        startButton.Enabled = true;

        closeButton.Enabled = true;
        browseButton.Enabled = true;

        logButton.Visible = true;

        startButton.Text = StringTable.Get(-3993918);

        progressBar.Position = 0;

        connectOptionCheckEdit.Enabled = true;
        tableComboBox.Enabled = true;

        // Errors from Close are ignored, including the error thrown when connection is already
        // null after an earlier handler ran.
        try
        {
            connection.Close();
            connection = null;
        }
        catch (Exception)
        {
        }

        MessageBox.Show(this, StringTable.Get(-4025916), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    //------------------------------------------------------------------------------
    private void OnImportFailed()
    {
        // Does the same restoration as OnImportFinished but also clears isRunning, because it is
        // reached from StartImport before any worker exists.
        startButton.Enabled = true;

        closeButton.Enabled = true;
        browseButton.Enabled = true;

        logButton.Visible = true;

        startButton.Text = StringTable.Get(-3993918);

        progressBar.Position = 0;

        connectOptionCheckEdit.Enabled = true;
        tableComboBox.Enabled = true;

        isRunning = false;

        try
        {
            connection.Close();
            connection = null;
        }
        catch (Exception)
        {
        }

        MessageBox.Show(this, StringTable.Get(-4026259), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    #region events

    //------------------------------------------------------------------------------
    private void OnStartClick(object sender, EventArgs e)
    {
        StartImport();
    }

    //------------------------------------------------------------------------------
    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        // Covers every way of closing, including the window's own close box, for as long as a run
        // is in progress.
        if (isRunning)
        {
            e.Cancel = true;
        }
    }

    //------------------------------------------------------------------------------
    private void OnCloseClick(object sender, EventArgs e)
    {
        Close();
    }

    //------------------------------------------------------------------------------
    private void OnShowLogClick(object sender, EventArgs e)
    {
        // Shows whatever the last run left in log, whether errors or the fixed completion message.
        InfoDialog dialog = new InfoDialog(StringTable.Get(-4015205), log);

        dialog.ShowDialog();
    }

    //------------------------------------------------------------------------------
    private void OnHelpClick(object sender, EventArgs e)
    {
        // The help file path is relative to the application's startup folder.
        string path = Application.StartupPath + StringTable.Get(-4004944);

        AppUtilities.OpenFileSafely(path);
    }

    //------------------------------------------------------------------------------
    private void OnFormLoad(object sender, EventArgs e)
    {
        // RefreshInfo also runs in the constructor, so the label text and warning are set twice.
        RefreshInfo();
    }

    //------------------------------------------------------------------------------

    #endregion

    #region designer

    protected override void Dispose(bool disposing)
    {
        // Disposes the designer-owned components before the base form releases its own resources.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and positions the controls and wires the click, Load and FormClosing handlers. The
    /// log button and the warning start hidden, and the table box disallows typing, so only listed
    /// names can be picked.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
        fileTextEdit = new TextEdit();
        fileLabel = new LabelControl();
        openFileDialog = new OpenFileDialog();
        tableComboBox = new ComboBoxEdit();
        tableLabel = new LabelControl();
        connectOptionCheckEdit = new CheckEdit();
        connectOptionLabel = new LabelControl();
        progressBar = new ProgressBarControl();
        infoLabel = new LabelControl();
        titleLabel = new LabelControl();
        warningLabel = new LabelControl();
        helpButton = new SimpleButton();
        logButton = new SimpleButton();
        closeButton = new SimpleButton();
        startButton = new SimpleButton();
        browseButton = new SimpleButton();
        ((ISupportInitialize)fileTextEdit.Properties).BeginInit();
        ((ISupportInitialize)tableComboBox.Properties).BeginInit();
        ((ISupportInitialize)connectOptionCheckEdit.Properties).BeginInit();
        ((ISupportInitialize)progressBar.Properties).BeginInit();
        SuspendLayout();
        //
        // fileTextEdit
        //
        fileTextEdit.Location = new Point(99, 261);
        fileTextEdit.Name = StringTable.Get(-4015167);
        fileTextEdit.Properties.ReadOnly = true;
        fileTextEdit.Size = new Size(244, 20);
        fileTextEdit.TabIndex = 4;
        //
        // fileLabel
        //
        fileLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        fileLabel.AutoSizeMode = LabelAutoSizeMode.None;
        fileLabel.Location = new Point(11, 264);
        fileLabel.Name = StringTable.Get(-3997570);
        fileLabel.Size = new Size(85, 13);
        fileLabel.TabIndex = 3;
        fileLabel.Text = StringTable.Get(-4015149);
        //
        // tableComboBox
        //
        tableComboBox.Location = new Point(99, 287);
        tableComboBox.Name = StringTable.Get(-4023932);
        tableComboBox.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
        tableComboBox.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        tableComboBox.Size = new Size(156, 20);
        tableComboBox.TabIndex = 7;
        //
        // tableLabel
        //
        tableLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        tableLabel.AutoSizeMode = LabelAutoSizeMode.None;
        tableLabel.Location = new Point(11, 290);
        tableLabel.Name = StringTable.Get(-3981755);
        tableLabel.Size = new Size(85, 13);
        tableLabel.TabIndex = 6;
        tableLabel.Text = StringTable.Get(-4023822);
        //
        // connectOptionCheckEdit
        //
        connectOptionCheckEdit.Location = new Point(97, 313);
        connectOptionCheckEdit.Name = StringTable.Get(-4023840);
        connectOptionCheckEdit.Properties.Caption = string.Empty;
        connectOptionCheckEdit.Size = new Size(56, 19);
        connectOptionCheckEdit.TabIndex = 9;
        //
        // connectOptionLabel
        //
        connectOptionLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        connectOptionLabel.AutoSizeMode = LabelAutoSizeMode.None;
        connectOptionLabel.Location = new Point(11, 316);
        connectOptionLabel.Name = StringTable.Get(-3981611);
        connectOptionLabel.Size = new Size(85, 13);
        connectOptionLabel.TabIndex = 8;
        connectOptionLabel.Text = StringTable.Get(-4023853);
        //
        // progressBar
        //
        progressBar.Location = new Point(46, 348);
        progressBar.Name = StringTable.Get(-4023867);
        progressBar.Size = new Size(381, 18);
        progressBar.TabIndex = 10;
        //
        // infoLabel
        //
        infoLabel.Appearance.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        infoLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        infoLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        infoLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        infoLabel.AutoSizeMode = LabelAutoSizeMode.None;
        infoLabel.Location = new Point(12, 34);
        infoLabel.Name = StringTable.Get(-3996797);
        infoLabel.Size = new Size(453, 171);
        infoLabel.TabIndex = 1;
        infoLabel.Text = StringTable.Get(-4015541);
        //
        // titleLabel
        //
        titleLabel.Appearance.Font = new Font(StringTable.Get(-3981799), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        titleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        titleLabel.AutoSizeMode = LabelAutoSizeMode.None;
        titleLabel.Location = new Point(12, 9);
        titleLabel.Name = StringTable.Get(-3993829);
        titleLabel.Size = new Size(361, 19);
        titleLabel.TabIndex = 0;
        titleLabel.Text = StringTable.Get(-4004970);
        //
        // warningLabel
        //
        warningLabel.Appearance.Font = new Font(StringTable.Get(-3981799), 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        warningLabel.Appearance.ForeColor = Color.Red;
        warningLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        warningLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        warningLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        warningLabel.AutoSizeMode = LabelAutoSizeMode.None;
        warningLabel.Location = new Point(12, 216);
        warningLabel.Name = StringTable.Get(-4024292);
        warningLabel.Size = new Size(453, 31);
        warningLabel.TabIndex = 2;
        warningLabel.Text = StringTable.Get(-4024306);
        warningLabel.Visible = false;
        //
        // helpButton
        //
        helpButton.Appearance.Font = new Font(StringTable.Get(-3981799), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        helpButton.Appearance.Options.UseFont = true;
        helpButton.Image = ImageResources.DocumentImage();
        helpButton.Location = new Point(12, 434);
        helpButton.Name = StringTable.Get(-4024069);
        helpButton.Size = new Size(127, 25);
        helpButton.TabIndex = 12;
        helpButton.Text = StringTable.Get(-4024085);
        helpButton.Click += new EventHandler(OnHelpClick);
        //
        // logButton
        //
        logButton.Appearance.Font = new Font(StringTable.Get(-3981799), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        logButton.Appearance.Options.UseFont = true;
        logButton.Image = ImageResources.DocumentImage();
        logButton.Location = new Point(246, 434);
        logButton.Name = StringTable.Get(-4015469);
        logButton.Size = new Size(127, 25);
        logButton.TabIndex = 13;
        logButton.Text = StringTable.Get(-4015475);
        logButton.Visible = false;
        logButton.Click += new EventHandler(OnShowLogClick);
        //
        // closeButton
        //
        closeButton.Appearance.Font = new Font(StringTable.Get(-3981799), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        closeButton.Appearance.Options.UseFont = true;
        closeButton.Image = ImageResources.CloseImage();
        closeButton.Location = new Point(379, 434);
        closeButton.Name = StringTable.Get(-3992866);
        closeButton.Size = new Size(84, 25);
        closeButton.TabIndex = 14;
        closeButton.Text = StringTable.Get(-3992887);
        closeButton.Click += new EventHandler(OnCloseClick);
        //
        // startButton
        //
        startButton.Appearance.Font = new Font(StringTable.Get(-3981799), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        startButton.Appearance.Options.UseFont = true;
        startButton.Image = ImageResources.StartImage();
        startButton.Location = new Point(189, 384);
        startButton.Name = StringTable.Get(-4015373);
        startButton.Size = new Size(95, 32);
        startButton.TabIndex = 11;
        startButton.Text = StringTable.Get(-3993918);
        startButton.Click += new EventHandler(OnStartClick);
        //
        // browseButton
        //
        browseButton.Image = ImageResources.OpenImage();
        browseButton.Location = new Point(349, 259);
        browseButton.Name = StringTable.Get(-4015389);
        browseButton.Size = new Size(78, 24);
        browseButton.TabIndex = 5;
        browseButton.Text = StringTable.Get(-4015401);
        browseButton.Click += new EventHandler(OnBrowseClick);
        //
        // MainForm
        //
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(477, 468);
        Controls.Add(warningLabel);
        Controls.Add(helpButton);
        Controls.Add(infoLabel);
        Controls.Add(titleLabel);
        Controls.Add(logButton);
        Controls.Add(closeButton);
        Controls.Add(progressBar);
        Controls.Add(startButton);
        Controls.Add(connectOptionLabel);
        Controls.Add(connectOptionCheckEdit);
        Controls.Add(tableLabel);
        Controls.Add(tableComboBox);
        Controls.Add(fileLabel);
        Controls.Add(browseButton);
        Controls.Add(fileTextEdit);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Icon = ((Icon)(resources.GetObject(StringTable.Get(-3982061))));
        MaximizeBox = false;
        MinimizeBox = false;
        Name = StringTable.Get(-4004867);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = StringTable.Get(-4004898);
        Load += new EventHandler(OnFormLoad);
        FormClosing += new FormClosingEventHandler(OnFormClosing);
        ((ISupportInitialize)fileTextEdit.Properties).EndInit();
        ((ISupportInitialize)tableComboBox.Properties).EndInit();
        ((ISupportInitialize)connectOptionCheckEdit.Properties).EndInit();
        ((ISupportInitialize)progressBar.Properties).EndInit();
        ResumeLayout(false);
    }

    #endregion
}

//------------------------------------------------------------------------------
internal sealed partial class SeparatorHolder : ValueBase
{
    private char separator;

    public SeparatorHolder()
    {
    }
}

#endregion

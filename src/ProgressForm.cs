/*
 * A modal dialog that copies an existing project into a new schema and then restores data into it
 * with pg_restore. When first shown, it opens the database for the original project. The Duplicate
 * button validates the new name and starts RunRestore on a worker thread. RunRestore creates the
 * schema, prepares a decrypted restore file, runs the restore tool, records exitCode and output,
 * and then marshals a close back to the UI thread. While the `working` flag is set, FormClosing
 * refuses to close the form, and ShowAndGetResult returns the `result` code once the dialog ends.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using DevExpress.XtraEditors;

public sealed class ProgressForm : DevExpress.XtraEditors.XtraForm
{
    // ------------------
    // Variable - Declare
    // ------------------
    private PostgresDatabase database = null;
    private QueryExecutor executor = null;
    private ProgressForm.UiAction closeAction;

    /// <summary>
    /// Returned by ShowAndGetResult: 0 by default, 1 after a Duplicate click or a close from the
    /// worker, and 2 after Cancel.
    /// </summary>
    private int result = 0;
    private DevExpress.XtraEditors.LabelControl originalLabel;
    private DevExpress.XtraEditors.SpinEdit portSpinEdit;
    private DevExpress.XtraEditors.LabelControl newProjectLabel;
    private DevExpress.XtraEditors.TextEdit newProjectTextEdit;
    private DevExpress.XtraEditors.TextEdit originalTextEdit;
    private DevExpress.XtraEditors.SimpleButton duplicateButton;
    private DevExpress.XtraEditors.SimpleButton cancelButton;
    private DevExpress.XtraEditors.MarqueeProgressBarControl progressBar;

    /// <summary>
    /// Makes the connection logic in ProgressForm_Shown run only once per form instance.
    /// </summary>
    private bool shown = false;

    private string projectName = " - ";

    private int port = AppSettings.DatabasePort;
    private string schemaName = string.Empty;

    /// <summary>
    /// Set by SetSilent; when true, a successful connection is also stored as
    /// SettingsStore.Current.
    /// </summary>
    private bool autoExport = false;

    private Thread workerThread = null;
    /// <summary>
    /// Set to -1 when the worker starts, then 0 on success or 1 on failure.
    /// </summary>
    private int workerResult = 0;
    /// <summary>
    /// True from StartDuplicate until RunRestore finishes; FormClosing cancels every close attempt
    /// in between.
    /// </summary>
    private bool working = false;

    /// <summary>
    /// Set to -1 when a run begins and 0 or 1 when it ends; callers read it through GetExitCode
    /// after the dialog returns.
    /// </summary>
    private int exitCode = -1;
    /// <summary>
    /// Holds the trimmed new project name after a successful run and is empty otherwise.
    /// </summary>
    private string output = string.Empty;
    private System.ComponentModel.IContainer components = null;

    // -------------
    // Class - Begin
    // -------------
    public ProgressForm(string project/*Project*/,
              int    serverPort/*Port*/)
    {
        InitializeComponent();

        result = 0;
        projectName = project;
        port = serverPort;
        shown = false;

        closeAction = new UiAction(CloseWithSuccess);
    }

    public int GetExitCode()
    {
        return exitCode;
    }

    public string GetOutput()
    {
        return output;
    }

    public void SetSilent(bool silent)
    {
        autoExport = silent;
    }

    public PostgresDatabase GetExportJob()
    {
        return database;
    }

    private int ConnectToServer()
    {
        // Uses the configured credentials, the original project name and the constructor's port;
        // Open2's return value is passed back, and the caller treats any nonzero value as failure.
        database = new PostgresDatabase("127.0.0.1/Main Server",
                    AppSettings.DatabaseUser,
                    AppSettings.DatabasePassword,
                    projectName,
                    port,
                    false);

        return database.Open2();
    }

    private void ProgressForm_Shown(object sender,
                     EventArgs e)
    {
        if (shown) return;
        shown = true;

        originalTextEdit.Text = projectName;
        portSpinEdit.Value = AppSettings.DatabasePort;

        int ret = ConnectToServer();

        if (ret != 0)
        {
            MessageBox.Show("Can not connected to server!",

                            Messages.ProductTitle,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

            // After a failed connection, only Cancel stays usable.
            newProjectTextEdit.Enabled = false;
            duplicateButton.Enabled = false;
        }
        else
        {
            executor = new QueryExecutor(database);

            if (autoExport)
            {
                SettingsStore.Current = database;
            }

            // The marquee stays still until StartDuplicate starts it.
            progressBar.Properties.Stopped = true;
        }
    }

    private int StartDuplicate()
    {
        string projectDuplicate = newProjectTextEdit.Text.ToString().Trim();

        // Returns 3 for a blank or whitespace-only name, after moving focus back to the field.
        if (projectDuplicate.Equals(string.Empty))
        {
            MessageBox.Show("Duplicate project name cannot be blank!",

                            Messages.ProductTitle,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);

            newProjectTextEdit.Focus();

            return 3;
        }

        // Alpha-numeric
        Regex regEx = new Regex("^[a-zA-Z0-9]+$");
        // Checks the trimmed text, so "Shop2" passes while "Shop 2" or "Shop_2" is rejected and
        // returns 3.
        if (!regEx.IsMatch(newProjectTextEdit.Text.Trim()))
        {
            MessageBox.Show("Alpha-numeric (a-z,A-Z,0-9) only!",

                            Messages.ProductTitle,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);

            return 3;
        }

        progressBar.Properties.Stopped = false;
        progressBar.EditValue = "Try to duplicate project \"" + " - ";

        working = true;

        // All inputs are disabled so that a second run cannot start and the name cannot change
        // while the worker reads it.
        duplicateButton.Enabled = false;
        cancelButton.Enabled = false;
        newProjectTextEdit.Enabled = false;

        exitCode = -1;
        output = string.Empty;

        // For example, the prefix "abc" and the name "Shop2" give the schema "abcShop2".
        schemaName = AppSettings.DatabaseNamePrefix + projectDuplicate;

        workerThread = new Thread(new ThreadStart(RunRestore));
        workerThread.Start();

        // The thread runs on its own, so this returns workerResult as it is at this instant, not
        // the outcome of the restore.
        return workerResult;
    }

    private void CloseWithSuccess()
    {
        result = 1;
        Close();
    }

    private void RunRestore()
    {
        UiAction invokeAction = null;
        string sql = string.Empty;

        // Stays -1 until either the success or the failure branch is reached.
        workerResult = -1;

        // Modes 0 and 1 build the same statement; any other mode leaves sql empty.
        if (AppSettings.DatabaseMode == 0)
        {
            // schemaName is DatabaseNamePrefix followed by the validated alphanumeric name, for example
            // "abc" + "Shop2" gives "abcShop2".
            sql = "CREATE SCHEMA " +
                  schemaName + " AUTHORIZATION " +
                  AppSettings.DatabaseUser + ";";
        }
        else
        {
            if (AppSettings.DatabaseMode == 1)
            {
                sql = "CREATE SCHEMA " +
                      schemaName + " AUTHORIZATION " +
                      AppSettings.DatabaseUser + ";";
            }
        }

        executor = new QueryExecutor(database);

        executor.SetCommandText(sql);

        try
        {
            // The schema is created first; if this throws, the restore steps are skipped and the
            // catch block records the failure.
            executor.ExecuteWithRetry();

            string pathPgsql = Environment.GetEnvironmentVariable("TalrovioDatabase_PgBin",
                                                                  EnvironmentVariableTarget.User);

            string f1 = Application.StartupPath + "\\Res\\";

            // The path is joined with no separator, so the environment value must end in a path
            // separator.
            string fa = pathPgsql + "restore.conf";

            FileCipher.DecryptFile(f1, fa, "*.*");

            // pg_restore reads the password from PGPASSWORD, and the child process inherits it
            // from this process; it is cleared again after the run.
            Environment.SetEnvironmentVariable("PGPASSWORD", AppSettings.DatabasePassword);

            string pc = Application.StartupPath + "\\Bin\\pg_restore.exe";
            string ma = Application.StartupPath + "\\Library\\pd2.dll";

            // Space-separated arguments, for example "1 Shop 5444 user abcShop2
            // C:\pg\restore.conf".
            string cm = "1 " +
                originalTextEdit.Text.Trim() + " " +
                port + " " +
                AppSettings.DatabaseUser + " " +
                schemaName + " " +
                fa;

            string w1 = null; /*Working Info Result*/
            string wi = null; /*Working Info*/

            AppUtilities.RunProcess(pc, ma, cm, ref w1, ref wi);

            Environment.SetEnvironmentVariable("PGPASSWORD", string.Empty);

            // On success, the process output is written out and the prepared restore file is
            // removed.
            AppUtilities.WriteTextFile("v", wi); System.IO.File.Delete(fa);

            workerResult = 0; // Successfull

            exitCode = 0;
            output = newProjectTextEdit.Text.ToString().Trim();
        }
        catch (Exception er)
        {
            MessageBox.Show("Can not Restore project \"" +
                            newProjectTextEdit.Text +
                            "\".\n\n" +
                            er.Message,

                            "Restore Project Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);

            // Failure is recorded with the same fields as success, so callers check exitCode
            // rather than catching exceptions.
            workerResult = 1;

            exitCode = 1;
            output = string.Empty;
        }

        // Cleared before the close is invoked; otherwise FormClosing would cancel that close.
        working = false;
        if (InvokeRequired)
        {
            if (invokeAction == null)
            {
                invokeAction = new UiAction(InvokeClose);
            }
            // Runs CloseWithSuccess on the UI thread after both success and failure, which sets
            // result to 1.
            Invoke(invokeAction);
        }
    }

    public int ShowAndGetResult()
    {
        // Blocks until the form closes; result is read only after that.
        ShowDialog();

        return result;
    }

    private void cancelButton_Click(object sender,
                     EventArgs e)
    {
        result = 2;
        Close();
    }

    private void duplicateButton_Click(object sender,
                     EventArgs e)
    {
        StartDuplicate();
        result = 1;
    }

    private void ProgressForm_FormClosing(object sender,
                     FormClosingEventArgs e)
    {
        if (working)
        {
            // This blocks Cancel and the window's close box alike until the worker clears
            // `working`.
            e.Cancel = true;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout; the read-only port box is limited to 5000–9999, and its initial 5444 is
    /// replaced in ProgressForm_Shown.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ProgressForm));
        this.originalLabel = new DevExpress.XtraEditors.LabelControl();
        this.originalTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.newProjectTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.newProjectLabel = new DevExpress.XtraEditors.LabelControl();
        this.portSpinEdit = new DevExpress.XtraEditors.SpinEdit();
        this.progressBar = new DevExpress.XtraEditors.MarqueeProgressBarControl();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.duplicateButton = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.originalTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.newProjectTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.portSpinEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // originalLabel
        // 
        this.originalLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.originalLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.originalLabel.Location = new System.Drawing.Point(21, 21);
        this.originalLabel.Name = "TalrovioDBLayerLabelControl2";
        this.originalLabel.Size = new System.Drawing.Size(100, 13);
        this.originalLabel.TabIndex = 2;
        this.originalLabel.Text = "Original :";
        // 
        // originalTextEdit
        // 
        this.originalTextEdit.Location = new System.Drawing.Point(127, 18);
        this.originalTextEdit.Name = "TalrovioDBLayerTextEdit2";
        this.originalTextEdit.Properties.ReadOnly = true;
        this.originalTextEdit.Size = new System.Drawing.Size(131, 20);
        this.originalTextEdit.TabIndex = 0;
        this.originalTextEdit.TabStop = false;
        // 
        // newProjectTextEdit
        // 
        this.newProjectTextEdit.Location = new System.Drawing.Point(127, 51);
        this.newProjectTextEdit.Name = "TalrovioDBLayerTextEdit1";
        this.newProjectTextEdit.Properties.MaxLength = 20;
        this.newProjectTextEdit.Size = new System.Drawing.Size(131, 20);
        this.newProjectTextEdit.TabIndex = 2;
        // 
        // newProjectLabel
        // 
        this.newProjectLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.newProjectLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.newProjectLabel.Location = new System.Drawing.Point(21, 54);
        this.newProjectLabel.Name = "DBLayerDBLayerLabelControl1";
        this.newProjectLabel.Size = new System.Drawing.Size(100, 13);
        this.newProjectLabel.TabIndex = 5;
        this.newProjectLabel.Text = "New Project :";
        // 
        // portSpinEdit
        // 
        this.portSpinEdit.EditValue = new decimal(new int[] {
            5444, 0, 0, 0});
        this.portSpinEdit.Location = new System.Drawing.Point(262, 18);
        this.portSpinEdit.Name = "TalrovioDBLayerSpinEdit1";
        this.portSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.portSpinEdit.Properties.DisplayFormat.FormatString = "####";
        this.portSpinEdit.Properties.Mask.EditMask = "####";
        this.portSpinEdit.Properties.MaxLength = 4;
        this.portSpinEdit.Properties.MaxValue = new decimal(new int[] {
            9999, 0, 0, 0});
        this.portSpinEdit.Properties.MinValue = new decimal(new int[] {
            5000, 0, 0, 0});
        this.portSpinEdit.Properties.ReadOnly = true;
        this.portSpinEdit.Size = new System.Drawing.Size(57, 20);
        this.portSpinEdit.TabIndex = 1;
        this.portSpinEdit.TabStop = false;
        // 
        // progressBar
        // 
        this.progressBar.EditValue = string.Empty;
        this.progressBar.Location = new System.Drawing.Point(2, 115);
        this.progressBar.Name = "TalrovioDBLayerMarqueeProgressBarControl1";
        this.progressBar.Properties.ShowTitle = true;
        this.progressBar.Properties.Stopped = true;
        this.progressBar.Size = new System.Drawing.Size(339, 20);
        this.progressBar.TabIndex = 6;
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Image = ((System.Drawing.Image)(ImageResources.GetCancelImage()));
        this.cancelButton.Location = new System.Drawing.Point(247, 84);
        this.cancelButton.Name = "TalrovioDBLayerMarqueeProgressBarControl2";
        this.cancelButton.Size = new System.Drawing.Size(84, 24);
        this.cancelButton.TabIndex = 4;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.Click += new System.EventHandler(cancelButton_Click);
        // 
        // duplicateButton
        // 
        this.duplicateButton.Image = ((System.Drawing.Image)(ImageResources.GetDuplicateImage()));
        this.duplicateButton.Location = new System.Drawing.Point(157, 84);
        this.duplicateButton.Name = "DBDBDBLayerSimpleButton1";
        this.duplicateButton.Size = new System.Drawing.Size(84, 24);
        this.duplicateButton.TabIndex = 3;
        this.duplicateButton.Text = "Duplicate";
        this.duplicateButton.Click += new System.EventHandler(duplicateButton_Click);
        // 
        // ProgressForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(343, 137);
        this.Controls.Add(this.progressBar);
        this.Controls.Add(this.originalTextEdit);
        this.Controls.Add(this.newProjectTextEdit);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.newProjectLabel);
        this.Controls.Add(this.duplicateButton);
        this.Controls.Add(this.portSpinEdit);
        this.Controls.Add(this.originalLabel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "DBLayerDBLayerForm1";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Restore 1&1";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(ProgressForm_FormClosing);
        this.Shown += new System.EventHandler(ProgressForm_Shown);
        ((System.ComponentModel.ISupportInitialize)(this.originalTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.newProjectTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.portSpinEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
        this.ResumeLayout(false);

    }

    /// <summary>
    /// Used as the target of the UiAction passed to Invoke from the worker thread.
    /// </summary>
    private void InvokeClose()
    {
        CloseWithSuccess();
    }

    /// <summary>
    /// A parameterless delegate that carries calls from the worker thread to the UI thread through
    /// Invoke.
    /// </summary>
    private delegate void UiAction();
}

/*
 * Lets the user pick an output path, confirms, then runs a long export on a worker thread while
 * the form stays open. The worker sets an environment variable from the stored database password,
 * launches an external program from the application folder with host, port, user, path and
 * database-name arguments, clears the variable, then runs a fixed series of stored queries through
 * one shared QueryExecutor, appending a success or error text for each to a log. Status text
 * reaches the UI thread through Invoke, and ExportFinished ends the run by re-enabling controls
 * and showing the log button. The closing flag blocks closing the form while a run is active.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Threading;



public sealed partial class ExportForm : XtraForm
{
    /// <summary>
    /// Created once per form and shared by every ExecuteStep call; each call replaces its command
    /// text before executing, so steps must run one after another.
    /// </summary>
    QueryExecutor _sqliteIzvrsni = null;
    Thread thPostgros = null;
    /// <summary>
    /// Holds the log of the last finished run, which the log button displays; it stays empty until
    /// a run completes.
    /// </summary>
    string _log = string.Empty;
    /// <summary>
    /// True from a confirmed start until ExportFinished; while true, FormClosing cancels every
    /// close attempt.
    /// </summary>
    bool closing = false;

    /// <summary>
    /// Both delegates let the worker thread marshal calls onto the UI thread through Invoke.
    /// </summary>
    private delegate void StatusUpdateDelegate(string text);
    private delegate void CompletionDelegate();


    public ExportForm()
    {
        InitializeComponent();
        _sqliteIzvrsni = new QueryExecutor(SettingsStore.Current);
    }


    #region --- FORM SETTINGS ---

    #region --- ResetControls ---
    /// <summary>
    /// Called on Load; fills the read-only host and database fields from AppSettings, stops the
    /// marquee and hides the log button.
    /// </summary>
    private void ResetControls()
    {
        labelControl_description.Text = StringTable.GetString(-4015819);
        labelControl_status.Text = StringTable.GetString(-4015088);
        server_TextEdit.EditValue = AppSettings.DatabaseHost;
        koriTabela_TextEdit.EditValue = AppSettings.DatabaseName;
        progressBarControl_postgre.Properties.Stopped = true;
        simpleButton_copyFields.Visible = false;
        closing = false;
    }
    #endregion --- ResetControls ---

    #region--- RunProcess ---

    private void RunProcess()
    {
        string sOutput = null;
        string sLog = null;

        SetStatus(StringTable.GetString(-4015000));

        // The child started by RunProcess inherits this process's environment, so the variable is
        // set just before launch and cleared right after it returns.
        Environment.SetEnvironmentVariable(StringTable.GetString(-3980853), AppSettings.DatabasePassword);
        string sProcessFile = Application.StartupPath + StringTable.GetString(-3981256);
        string sProcessFolder = Application.StartupPath + StringTable.GetString(-4015020);
        // The database name prefix is followed directly by the database name with no separator
        // between them, and the path comes from the browse dialog.
        string sArguments = string.Concat(new object[]
        {
            StringTable.GetString(-3981302),
            server_TextEdit.Text.Trim(),
            StringTable.GetString(-3981308),
            AppSettings.DatabasePort,
            StringTable.GetString(-3981193),
            AppSettings.DatabaseUser,
            StringTable.GetString(-4014925),
            poKorisnikovomNazivuTabele.Text.Trim(),
            StringTable.GetString(-4014962),
            AppSettings.DatabaseNamePrefix,
            koriTabela_TextEdit.Text.Trim(),
            StringTable.GetString(-3984996)
        });
        // sLog starts as the process's log output, so every step result below is appended after
        // it.
        AppUtilities.RunProcess(sProcessFile, sProcessFolder, sArguments, ref sOutput, ref sLog);
        Environment.SetEnvironmentVariable(StringTable.GetString(-3980853), string.Empty);

        SetStatus(StringTable.GetString(-4014859));

        // Each ExecuteStep takes keys for its query, success text and error text; a failing step
        // is only logged and never stops the steps after it.
        SetStatus(StringTable.GetString(-4015723));
        ExecuteStep(-4015638, -4015672, -4016088, ref sLog);

        SetStatus(StringTable.GetString(-4016116));
        ExecuteStep(-4016017, -4016058, -4015961, ref sLog);
        ExecuteStep(-4015880, -4015911, -4028610, ref sLog);

        SetStatus(StringTable.GetString(-4028656));
        ExecuteStep(-4028557, -4028587, -4028502, ref sLog);
        ExecuteStep(-4028532, -4028436, -4028467, ref sLog);

        SetStatus(StringTable.GetString(-4028889));
        ExecuteStep(-4028922, -4028840, -4028743, ref sLog);
        ExecuteStep(-4028781, -4028685, -4028720, ref sLog);

        SetStatus(StringTable.GetString(-4029142));
        ExecuteStep(-4029163, -4029087, -4029114, ref sLog);
        ExecuteStep(-4029032, -4028931, -4028974, ref sLog);

        SetStatus(StringTable.GetString(-4029388));
        ExecuteStep(-4029417, -4029329, -4029364, ref sLog);
        ExecuteStep(-4029274, -4029305, -4029212, ref sLog);

        SetStatus(StringTable.GetString(-4029634));
        ExecuteStep(-4029657, -4029692, -4029597, ref sLog);
        ExecuteStep(-4029629, -4029522, -4029547, ref sLog);

        SetStatus(StringTable.GetString(-4029451));
        ExecuteStep(-4029483, -4029908, -4029950, ref sLog);
        ExecuteStep(-4029851, -4029766, -4029800, ref sLog);

        SetStatus(StringTable.GetString(-4029709));
        ExecuteStep(-4029742, -4030156, -4030187, ref sLog);
        ExecuteStep(-4030097, -4030129, -4030036, ref sLog);

        SetStatus(StringTable.GetString(-4030074));
        ExecuteStep(-4029969, -4030004, -4030421, ref sLog);
        ExecuteStep(-4030453, -4030346, -4030371, ref sLog);
        ExecuteStep(-4030275, -4030305, -4030214, ref sLog);

        SetStatus(StringTable.GetString(-4030246));
        ExecuteStep(-4030267, -4026587, -4026617, ref sLog);

        SetStatus(StringTable.GetString(-4026534));
        ExecuteStep(-4026558, -4026451, -4026487, ref sLog);

        SetStatus(StringTable.GetString(-4026386));
        ExecuteStep(-4026424, -4026839, -4026865, ref sLog);

        SetStatus(StringTable.GetString(-4026778));
        ExecuteStep(-4026813, -4026717, -4026737, ref sLog);

        SetStatus(StringTable.GetString(-4026644));
        ExecuteStep(-4026679, -4027096, -4027116, ref sLog);

        SetStatus(StringTable.GetString(-4027019));
        ExecuteStep(-4027055, -4026885, -4026908, ref sLog);

        // Stored before signalling completion so the log button, made visible in ExportFinished,
        // shows the full text.
        _log = sLog;

        // RunProcess is started only on the worker thread, so InvokeRequired is true here and
        // ExportFinished runs on the UI thread; Invoke waits until it returns.
        if (this.InvokeRequired)
            this.Invoke(new CompletionDelegate(ExportFinished));
    }
    #endregion--- RunProcess ---

    #region--- ExecuteStep ---
    /// <summary>
    /// Every exception is caught: the error text, the exception message and a trailing fragment are
    /// appended, and the run continues.
    /// </summary>
    private void ExecuteStep(int queryKey, int successKey, int errorKey, ref string sLog)
    {
        _sqliteIzvrsni.SetCommandText(StringTable.GetString(queryKey));
        try
        {
            _sqliteIzvrsni.ExecuteWithRetry();
            sLog += StringTable.GetString(successKey);
        }
        catch (Exception ex)
        {
            sLog = sLog + StringTable.GetString(errorKey) + ex.Message + StringTable.GetString(-3981783);
        }
    }
    #endregion--- ExecuteStep ---

    #region--- SetStatus ---
    /// <summary>
    /// On the worker thread it re-enters itself through Invoke, which blocks until the label is
    /// updated; Refresh repaints at once so each status shows before the next step starts.
    /// </summary>
    private void SetStatus(string sText)
    {
        if (labelControl_status.InvokeRequired)
        {
            this.Invoke(new StatusUpdateDelegate(SetStatus), new object[] { sText });
        }
        else
        {
            labelControl_status.Text = sText;
            this.Refresh();
        }
    }
    #endregion--- SetStatus ---

    #region--- ExportFinished ---
    /// <summary>
    /// Clears closing so the form can be closed again, then shows a completion message owned by
    /// this form.
    /// </summary>
    private void ExportFinished()
    {
        simpleButton_Close.Enabled = true;
        simpleButton_Primeni.Enabled = true;
        simpleButton_poKorisnikovomNazivuTabele.Enabled = true;
        progressBarControl_postgre.Properties.Stopped = true;
        simpleButton_copyFields.Visible = true;
        closing = false;
        MessageBox.Show(this, StringTable.GetString(-4027334), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        this.Refresh();
    }
    #endregion--- ExportFinished ---

    #endregion--- FORM SETTiNGS ---

    private void ERP_DataExporterForm_Load(object sender, EventArgs e)
    {
        ResetControls();
    }

    /// <summary>
    /// Browse poKorisnikovomNazivuTabele
    /// </summary>
    private void simpleButton_poKorisnikovomNazivuTabele_Click(object sender, EventArgs e)
    {
        // FileName is cleared before showing the dialog, so a cancelled dialog leaves an empty
        // name and the previous path stays as it was.
        string sPath = string.Empty;
        saveFileDialog_ERP.FileName = string.Empty;
        saveFileDialog_ERP.Title = StringTable.GetString(-4015311);
        saveFileDialog_ERP.Filter = StringTable.GetString(-4015337);
        saveFileDialog_ERP.ShowDialog();

        if (saveFileDialog_ERP.FileName.Trim().Equals(string.Empty) == false)
        {
            sPath = saveFileDialog_ERP.FileName.Trim();
            poKorisnikovomNazivuTabele.Text = sPath;
        }
    }
    /// <summary>
    /// Otvara InfoDialog sa logom
    /// </summary>
    private void simpleButton_copyFields_Click(object sender, EventArgs e)
    {
        // Shows the log of the most recent finished run; before any run it is empty.
        var log = new InfoDialog(StringTable.GetString(-4015205), _log);
        log.ShowDialog();
    }
    /// <summary>
    /// Pokrece izvrsavanje u posebnoj niti
    /// </summary>
    private void simpleButton_Primeni_Click(object sender, EventArgs e)
    {
        // A path is required; without one no thread starts and closing stays false.
        if (poKorisnikovomNazivuTabele.Text.Trim().Equals(string.Empty) == true)
        {
            MessageBox.Show(StringTable.GetString(-4015241), Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            SetStatus(StringTable.GetString(-4015169));
            closing = false;
            return;
        }

        string sMessage = StringTable.GetString(-4027361);

        DialogResult dlgRes = MessageBox.Show(sMessage, Messages.ProductTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

        if (dlgRes == DialogResult.No)
        {
            SetStatus(StringTable.GetString(-4027168));
            closing = false;
            return;
        }

        // Set before the thread starts, and the buttons are disabled, so a second run cannot begin
        // and the form cannot close until ExportFinished.
        closing = true;
        simpleButton_copyFields.Visible = false;
        simpleButton_Close.Enabled = false;
        simpleButton_Primeni.Enabled = false;
        simpleButton_poKorisnikovomNazivuTabele.Enabled = false;
        progressBarControl_postgre.Properties.Stopped = false;

        // A new Thread is a foreground thread by default, so it keeps the process alive until
        // RunProcess returns.
        thPostgros = new Thread(RunProcess);
        thPostgros.Start();

    }
    /// <summary>
    /// Zatvara formu
    /// </summary>
    private void simpleButton_Close_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void ERP_DataExporterForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Cancels the form's Close button, the title-bar close and any other close request while a
        // run is active; otherwise it drops the thread reference.
        if (true == closing)
            e.Cancel = true;
        else
            thPostgros = null;
    }
}

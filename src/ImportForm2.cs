/*
 * Imports rows from a user-chosen CSV file into the catalog table through an OLE DB connection. A
 * background thread does the inserts while the form shows progress. Choosing a file opens a
 * connection and lists its tables in the sheet combo. Pressing the import button reconnects with
 * the header option, loads the chosen table into memory on the UI thread, then starts
 * loaderCSVtoBase. The worker reads dtbl, reports progress through Invoke and collects per-row
 * errors in erstr, which the error button shows afterwards. While the import button reads
 * ПРЕРВАТЬ, a second press aborts the thread, and LoaderAborted keeps the form from closing.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Threading;
using DevExpress.XtraEditors;

public sealed class ImportForm2 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Builds and runs one insert per imported row; the worker thread reconfigures it with SetMode
    /// before each insert.
    /// </summary>
    private QueryExecutor sprav;
    private LookUpBinder poisk;

    /// <summary>
    /// Trimmed path of the chosen file; empty means no file has been picked, and ImportSala refuses
    /// to start.
    /// </summary>
    private string fileSelected = string.Empty;
    private Thread threadUpBase;

    /// <summary>
    /// Shared connection, replaced by each Search and ImportSala call and closed by LoaderStop or
    /// LoaderException.
    /// </summary>
    private OleDbConnection cnxn;
    private DatabaseConnector2 cc;

    /// <summary>
    /// Accumulated error text for the current run, reset when an import starts and shown by the
    /// error button.
    /// </summary>
    private string erstr = string.Empty;

    /// <summary>
    /// Rows loaded on the UI thread and then read by the worker thread, which never changes the
    /// table.
    /// </summary>
    private DataTable dtbl;
    /// <summary>
    /// Divisor for the progress percentage computed in loaderCSVtoBase.
    /// </summary>
    private double recordTotal = 0;

    delegate void UiCallback();
    /// <summary>
    /// Callbacks marshalled to the UI thread at the end of a run: normal finish and failure.
    /// </summary>
    private UiCallback RefreshListz;
    private UiCallback RefreshListm;

    /// <summary>
    /// True from the worker's start until it finishes, fails or is aborted; formClosing cancels
    /// closing while it is set.
    /// </summary>
    private bool LoaderAborted = false;

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton btnOk;
    private DevExpress.XtraEditors.TextEdit txtPath;
    private DevExpress.XtraEditors.LabelControl lblPath;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private DevExpress.XtraEditors.ComboBoxEdit cbWorksheets;
    private DevExpress.XtraEditors.LabelControl lblWorksheets;
    private DevExpress.XtraEditors.CheckEdit checkHDR;
    private DevExpress.XtraEditors.LabelControl lblHDR;
    private DevExpress.XtraEditors.SimpleButton btnUpBase;
    private DevExpress.XtraEditors.ProgressBarControl progressBarC;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.SimpleButton btnErrMsg;
    private DevExpress.XtraEditors.SimpleButton btnMess;
    private DevExpress.XtraEditors.LabelControl lblMain;
    private DevExpress.XtraEditors.LabelControl lblMessage;
    private DevExpress.XtraEditors.LabelControl lblNotif32;

    public ImportForm2()
    {
        InitializeComponent();
        sprav = new QueryExecutor(SettingsStore.Source);
        poisk = new LookUpBinder(SettingsStore.Source);
        InitForm();

        RefreshListz = new UiCallback(LoaderStop);
        RefreshListm = new UiCallback(LoaderException);
        LoaderAborted = false;
    }

    private void InitForm()
    {
        lblMain.Text = "Импорт данных из выбранного файла в справочник. Выберите файл и лист, затем нажмите ИМПОРТ.";
        // The warning label is shown only when BitnessDetector reports 64.
        bool bit86 = BitnessDetector.GetBitness() != 64;
        if(!bit86)
        {
            lblNotif32.Visible = true;
        }
    }

    private void btnSelectFile_Click(object sender,EventArgs e)
    {
        openFileDialog1.FileName = string.Empty;
        openFileDialog1.Title = "Выберите файл для импорта";
        openFileDialog1.Multiselect = false;
        openFileDialog1.Filter =
                            "CSV файлы (*.csv)|*.csv";

        openFileDialog1.ShowDialog();
        if(!openFileDialog1.FileName.Trim().Equals(string.Empty))
        {
            fileSelected = openFileDialog1.FileName.Trim();
            txtPath.Text = fileSelected;
            Search();
        }
    }
    /// <summary>
    /// Connects without the header option just to list tables; on a failed connect it returns
    /// before clearing, so the combo keeps its old items.
    /// </summary>
    private void Search()
    {
        cc = new DatabaseConnector2(fileSelected);
        if(cc.Connect() != 0)
            return;

        cnxn = cc.GetConnection();

        DataTable schema_Table = cnxn.GetOleDbSchemaTable(
                    OleDbSchemaGuid.Tables,
                    null);

        cbWorksheets.Properties.Items.Clear();

        string work_Sheet_name;
        foreach(DataRow schema_Row in schema_Table.Rows)
        {
            work_Sheet_name = AppUtilities.ToStringOrEmpty(schema_Row["TABLE_NAME"]);
            // Strips bracket and sheet suffix, e.g. "[Sheet1$]" becomes "Sheet1$]" and then
            // "Sheet1"; names without them pass through unchanged.
            work_Sheet_name = work_Sheet_name.Replace("[", string.Empty).Replace("$]", string.Empty);
            cbWorksheets.Properties.Items.Add(work_Sheet_name);
        }

        progressBarC.Position = 0;
        btnErrMsg.Visible = false;
    }
    private void ImportSala()
    {
        OleDbCommand commandExcel;
        OleDbDataReader Excel_reader;

        string inSala = cbWorksheets.Text.Trim();
        // The button caption is the run state: while the worker runs, the same button asks to
        // abort instead of starting.
        if(btnUpBase.Text.Equals("ПРЕРВАТЬ"))
        {
            if(DialogResult.Yes == MessageBox.Show("Вы действительно хотите прервать импорт данных в базу?",Messages.Caption,MessageBoxButtons.YesNo,MessageBoxIcon.Information))
            {
                // The flag is cleared before LoaderStop so the form can close again; LoaderStop
                // also closes the connection.
                threadUpBase.Abort();
                threadUpBase = null;
                LoaderAborted = false;
                LoaderStop();
                return;
            }
            return;
        }

        if(fileSelected.Equals(string.Empty))
        {
            MessageBox.Show("Не выбран файл для импорта.",Messages.Caption,MessageBoxButtons.OK,MessageBoxIcon.Information);
            return;
        }
        if(!System.IO.File.Exists(fileSelected))
        {
            MessageBox.Show("Не найден файл для импорта. Проверьте имя и путь к файлу.",Messages.Caption,MessageBoxButtons.OK,MessageBoxIcon.Information);
            return;
        }
        if(inSala.Equals(string.Empty))
        {
            MessageBox.Show("Не найдено имя листа для импорта.",Messages.Caption,MessageBoxButtons.OK,MessageBoxIcon.Information);
            return;
        }

        erstr = string.Empty;
        string query = string.Empty;

        DataTable countTable = new DataTable("catalog_data");

        cc = null;
        cc = new DatabaseConnector2(fileSelected);

        // Reconnects so the header checkbox setting takes effect; a non-zero result ends the
        // import silently.
        int read_Table = cc.Connect(checkHDR.Checked);

        if(read_Table != 0)
        {
            return;
        }
        cnxn = cc.GetConnection();

        // The sheet name comes from the combo, whose text editor is hidden, so it is one of the
        // names listed by Search.
        query = @"Select *  From [" + inSala + @"]";
        commandExcel = new OleDbCommand(query,cnxn);

        try
        {
            Excel_reader = commandExcel.ExecuteReader();
            // This first read fills countTable only to derive recordTotal; a failure resets the UI
            // via LoaderException.
            countTable.Load(Excel_reader);
        }
        catch(Exception err)
        {
            erstr = erstr + "\n\n" + err.Message + "\n\n";
            LoaderAborted = false;
            LoaderException();
            return;
        }

        // Each row overwrites recordTotal, leaving the first column of the last row as converted
        // by ToIntOrZero; with no rows the previous value stays.
        foreach(DataRow drw in countTable.Rows)
            recordTotal = AppUtilities.ToIntOrZero(drw[0]);

        btnErrMsg.Visible = false;

        dtbl = null;
        dtbl = new DataTable("catalog_data");
        query = @"Select *  From [" + inSala + @"]";
        commandExcel = new OleDbCommand(query,cnxn);

        try
        {
            Excel_reader = commandExcel.ExecuteReader();
            dtbl.Load(Excel_reader);
        }
        catch(Exception err)
        {
            erstr = erstr + "\n\n" + err.Message + "\n\n";
            LoaderAborted = false;
            LoaderException();
            return;
        }

        // The import button stays clickable so it can serve as the abort button; the other inputs
        // are locked until LoaderStop or LoaderException.
        btnUpBase.Enabled = this.Enabled;
        btnClose.Enabled = false;
        btnOk.Enabled = false;
        btnUpBase.Text = "ПРЕРВАТЬ";
        checkHDR.Enabled = false;
        cbWorksheets.Enabled = false;
        LoaderAborted = true;

        threadUpBase = new Thread(loaderCSVtoBase);
        threadUpBase.Start();
    }

    /// <summary>
    /// Runs on threadUpBase, so every UI change goes through Invoke.
    /// </summary>
    private void loaderCSVtoBase()
    {
        string v0;
        string v1;
        string v2;
        string v3;
        double v4;
        string v5;
        string v6;

        double i = 0;
        double iProc = 0;
        double iTotal = recordTotal;

        foreach(DataRow ls in dtbl.Rows)
        {
            i++;

            try
            {
                // With iTotal 200, row 3 gives 1.5, which Convert.ToInt32 rounds to 2 (half to
                // even), and row 1 gives 0.5, which becomes 0. A zero total yields infinity or
                // NaN, and the progress then shows 1.
                iProc = (i / iTotal) * 100;
                if(double.IsNaN(iProc) || double.IsInfinity(iProc))
                    iProc = 1;
            }
            catch(Exception)
            {
                iProc = 1;
            }
            LoaderRefresh(Convert.ToInt32(iProc));

            v0 = string.Empty;
            v1 = string.Empty;
            v2 = string.Empty;
            v3 = string.Empty;
            v5 = string.Empty;
            v4 = 0;
            v6 = string.Empty;

            try
            {
                // Every row must have at least seven columns; a failed read stops the whole run,
                // and rows already inserted stay in the table.
                v0 = AppUtilities.ToStringOrEmpty(ls[0]);
                v1 = AppUtilities.ToStringOrEmpty(ls[1]);
                v2 = AppUtilities.ToStringOrEmpty(ls[2]);
                v3 = AppUtilities.ToStringOrEmpty(ls[3]);
                v4 = AppUtilities.ToDoubleOrZero(ls[4]);
                v5 = AppUtilities.ToStringOrEmpty(ls[5]);
                v6 = AppUtilities.ToStringOrEmpty(ls[6]);
            }
            catch(Exception err)
            {
                erstr = erstr + "\n\n" + v0 + " : " + err.Message + "\n\n";
                if(this.InvokeRequired)
                {
                    if(RefreshListm == null)
                        RefreshListm = new UiCallback(LoaderException);
                    this.Invoke(RefreshListm);
                }
                return;
            }

            // Rows with an empty first column are skipped without an error entry.
            if(!v0.Equals(string.Empty))
            {
                sprav.SetMode(QueryExecutor.QueryMode.Insert,"catalog");
                sprav.AddFirstField("code",v0);
                sprav.AddFirstField("name",v1);
                sprav.AddFirstField("short_name",v2);
                sprav.AddFirstField("group_name",v3);
                sprav.AddFirstField("unit_name",v5);
                sprav.AddFirstField("price",v4);
                sprav.AddFirstField("note",v6);
                try
                {
                    sprav.Execute();
                }
                catch(DbException resEx)
                {
                    erstr = erstr + "\n\n" + v0 + " : " + resEx.Message + "\n\n";
                }
            }
        }

        if(erstr.Trim().Equals(string.Empty))
            erstr = "Импорт завершен без ошибок.";

        // Cleared before the final callback so the form may close once LoaderStop has run.
        LoaderAborted = false;

        if(this.InvokeRequired)
        {
            if(RefreshListz == null)
                RefreshListz = new UiCallback(LoaderStop);
            this.Invoke(RefreshListz);
        }
    }

    /// <summary>
    /// Called from the worker, it re-invokes itself on the UI thread through ProgressUpdater; only
    /// there does it set the bar and repaint.
    /// </summary>
    private void LoaderRefresh(int jh)
    {
        if(progressBarC.InvokeRequired)
        {
            ProgressUpdater upd = new ProgressUpdater(LoaderRefresh);
            this.Invoke(upd,new object[] { jh });
        }
        else
        {
            progressBarC.Position = jh;
            this.Refresh();
        }
    }
    /// <summary>
    /// Restores the idle UI after a finished or aborted run; closing a connection that is already
    /// null throws, and that exception is swallowed.
    /// </summary>
    private void LoaderStop()
    {
        btnUpBase.Enabled = true;
        btnClose.Enabled = true;
        btnOk.Enabled = true;
        btnErrMsg.Visible = true;
        btnUpBase.Text = "ИМПОРТ";
        progressBarC.Position = 0;
        checkHDR.Enabled = true;
        cbWorksheets.Enabled = true;
        try
        {
            cnxn.Close();
            cnxn = null;
        }
        catch(Exception) { }
        MessageBox.Show(this,"Загрузка данных успешно завершена",Messages.Caption,MessageBoxButtons.OK,MessageBoxIcon.Information);
    }
    private delegate void ProgressUpdater(int jh);

    /// <summary>
    /// Same reset as LoaderStop, but it also clears LoaderAborted itself, because it can be reached
    /// from both threads' error paths.
    /// </summary>
    private void LoaderException()
    {
        btnUpBase.Enabled = true;
        btnClose.Enabled = true;
        btnOk.Enabled = true;
        btnErrMsg.Visible = true;
        btnUpBase.Text = "ИМПОРТ";
        progressBarC.Position = 0;
        checkHDR.Enabled = true;
        cbWorksheets.Enabled = true;
        LoaderAborted = false;
        try
        {
            cnxn.Close();
            cnxn = null;
        }
        catch(Exception) { }

        MessageBox.Show(this,"Произошла ошибка при загрузке данных!",Messages.Caption,MessageBoxButtons.OK,MessageBoxIcon.Information);
    }

    private void btnOk_Click(object sender,EventArgs e)
    {
        ImportSala();
    }
    /// <summary>
    /// Blocks closing while the worker thread is running.
    /// </summary>
    private void formClosing(object sender,FormClosingEventArgs e)
    {
        if(LoaderAborted)
            e.Cancel = true;
    }
    private void btnClose_Click(object sender,EventArgs e)
    {
        this.Close();
    }
    private void btnErrorMessage_Click(object sender,EventArgs e)
    {
        InfoDialog vm = new InfoDialog("Сообщения ошибок",erstr);
        vm.ShowDialog();
    }

    private void form_Load(object sender,EventArgs e)
    {
        // Repeats the constructor's InitForm call, so the bitness warning is evaluated again on
        // load.
        InitForm();
    }

    private void btn_link_(object sender,EventArgs e)
    {
        string path = Application.StartupPath + @"\help\";
        AppUtilities.OpenFileSafely(path);
    }

    protected override void Dispose(bool disposing)
    {
        if(disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Besides layout, this wires the crossed handlers: btnOk (captioned Выбрать) opens the file
    /// dialog, and btnUpBase calls btnOk_Click, which starts or aborts the import.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportForm2));
        this.txtPath = new DevExpress.XtraEditors.TextEdit();
        this.lblPath = new DevExpress.XtraEditors.LabelControl();
        this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
        this.cbWorksheets = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblWorksheets = new DevExpress.XtraEditors.LabelControl();
        this.checkHDR = new DevExpress.XtraEditors.CheckEdit();
        this.lblHDR = new DevExpress.XtraEditors.LabelControl();
        this.progressBarC = new DevExpress.XtraEditors.ProgressBarControl();
        this.lblMain = new DevExpress.XtraEditors.LabelControl();
        this.lblMessage = new DevExpress.XtraEditors.LabelControl();
        this.lblNotif32 = new DevExpress.XtraEditors.LabelControl();
        this.btnMess = new DevExpress.XtraEditors.SimpleButton();
        this.btnErrMsg = new DevExpress.XtraEditors.SimpleButton();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.btnUpBase = new DevExpress.XtraEditors.SimpleButton();
        this.btnOk = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbWorksheets.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkHDR.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBarC.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // txtPath
        // 
        this.txtPath.Location = new System.Drawing.Point(99, 260);
        this.txtPath.Name = "txtPath";
        this.txtPath.Properties.ReadOnly = true;
        this.txtPath.Size = new System.Drawing.Size(244, 20);
        this.txtPath.TabIndex = 3;
        // 
        // lblPath
        // 
        this.lblPath.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblPath.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPath.Location = new System.Drawing.Point(11, 263);
        this.lblPath.Name = "lblPath";
        this.lblPath.Size = new System.Drawing.Size(85, 13);
        this.lblPath.TabIndex = 4;
        this.lblPath.Text = "Файл импорта :";
        // 
        // cbWorksheets
        // 
        this.cbWorksheets.Location = new System.Drawing.Point(99, 286);
        this.cbWorksheets.Name = "cbWorksheets";
        this.cbWorksheets.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbWorksheets.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
        this.cbWorksheets.Size = new System.Drawing.Size(156, 20);
        this.cbWorksheets.TabIndex = 7;
        // 
        // lblWorksheets
        // 
        this.lblWorksheets.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblWorksheets.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblWorksheets.Location = new System.Drawing.Point(11, 289);
        this.lblWorksheets.Name = "lblWorksheets";
        this.lblWorksheets.Size = new System.Drawing.Size(85, 13);
        this.lblWorksheets.TabIndex = 6;
        this.lblWorksheets.Text = "Лист для импорта :";
        // 
        // checkHDR
        // 
        this.checkHDR.Location = new System.Drawing.Point(97, 312);
        this.checkHDR.Name = "checkHDR";
        this.checkHDR.Properties.Caption = "";
        this.checkHDR.Size = new System.Drawing.Size(56, 19);
        this.checkHDR.TabIndex = 9;
        // 
        // lblHDR
        // 
        this.lblHDR.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblHDR.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblHDR.Location = new System.Drawing.Point(11, 315);
        this.lblHDR.Name = "lblHDR";
        this.lblHDR.Size = new System.Drawing.Size(85, 13);
        this.lblHDR.TabIndex = 8;
        this.lblHDR.Text = "Учитывать 1-ю строку :";
        // 
        // progressBarC
        // 
        this.progressBarC.Location = new System.Drawing.Point(46, 347);
        this.progressBarC.Name = "progressBarC";
        this.progressBarC.Size = new System.Drawing.Size(381, 18);
        this.progressBarC.TabIndex = 10;
        // 
        // lblMain
        // 
        this.lblMain.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMain.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblMain.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblMain.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.lblMain.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMain.Location = new System.Drawing.Point(12, 34);
        this.lblMain.Name = "lblMain";
        this.lblMain.Size = new System.Drawing.Size(453, 171);
        this.lblMain.TabIndex = 1;
        this.lblMain.Text = "Импорт данных справочников.";
        // 
        // lblMessage
        // 
        this.lblMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMessage.Location = new System.Drawing.Point(12, 9);
        this.lblMessage.Name = "lblMessage";
        this.lblMessage.Size = new System.Drawing.Size(226, 19);
        this.lblMessage.TabIndex = 0;
        this.lblMessage.Text = "Импорт справочников";
        // 
        // lblNotif32
        // 
        this.lblNotif32.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblNotif32.Appearance.ForeColor = System.Drawing.Color.Red;
        this.lblNotif32.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblNotif32.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblNotif32.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.lblNotif32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblNotif32.Location = new System.Drawing.Point(12, 215);
        this.lblNotif32.Name = "lblNotif32";
        this.lblNotif32.Size = new System.Drawing.Size(453, 31);
        this.lblNotif32.TabIndex = 2;
        this.lblNotif32.Text = "Для импорта запустите 32-разрядную версию программы.";
        this.lblNotif32.Visible = false;
        // 
        // btnMess
        // 
        this.btnMess.Appearance.Font = new System.Drawing.Font("Tahoma",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
        this.btnMess.Appearance.Options.UseFont = true;
        this.btnMess.Image = ImageResources.GetInfoImage();
        this.btnMess.Location = new System.Drawing.Point(12,433);
        this.btnMess.Name = "btnMess";
        this.btnMess.Size = new System.Drawing.Size(127,25);
        this.btnMess.TabIndex = 12;
        this.btnMess.Text = "Ник справочников";
        this.btnMess.Click += new System.EventHandler(this.btn_link_);
        // 
        // btnErrMsg
        // 
        this.btnErrMsg.Appearance.Font = new System.Drawing.Font("Tahoma",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
        this.btnErrMsg.Appearance.Options.UseFont = true;
        this.btnErrMsg.Image = ImageResources.GetInfoImage();
        this.btnErrMsg.Location = new System.Drawing.Point(246,433);
        this.btnErrMsg.Name = "btnErrMsg";
        this.btnErrMsg.Size = new System.Drawing.Size(127,25);
        this.btnErrMsg.TabIndex = 13;
        this.btnErrMsg.Text = "Ошибки импорта";
        this.btnErrMsg.Visible = false;
        this.btnErrMsg.Click += new System.EventHandler(this.btnErrorMessage_Click);
        // 
        // btnClose
        // 
        this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma",8.25F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
        this.btnClose.Appearance.Options.UseFont = true;
        this.btnClose.Image = ImageResources.GetCloseImage();
        this.btnClose.Location = new System.Drawing.Point(379,433);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(84,25);
        this.btnClose.TabIndex = 14;
        this.btnClose.Text = "Закрыть";
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // btnUpBase
        // 
        this.btnUpBase.Appearance.Font = new System.Drawing.Font("Tahoma",9.75F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(0)));
        this.btnUpBase.Appearance.Options.UseFont = true;
        this.btnUpBase.Image = ImageResources.GetImportImage();
        this.btnUpBase.Location = new System.Drawing.Point(189,383);
        this.btnUpBase.Name = "btnUpBase";
        this.btnUpBase.Size = new System.Drawing.Size(95,32);
        this.btnUpBase.TabIndex = 11;
        this.btnUpBase.Text = "ИМПОРТ";
        this.btnUpBase.Click += new System.EventHandler(this.btnOk_Click);
        // 
        // btnOk
        // 
        this.btnOk.Image = ImageResources.GetOpenImage();
        this.btnOk.Location = new System.Drawing.Point(349,258);
        this.btnOk.Name = "btnOk";
        this.btnOk.Size = new System.Drawing.Size(78,24);
        this.btnOk.TabIndex = 5;
        this.btnOk.Text = "Выбрать";
        this.btnOk.Click += new System.EventHandler(this.btnSelectFile_Click);
        // 
        // ImportForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(477,468);
        this.Controls.Add(this.lblNotif32);
        this.Controls.Add(this.btnMess);
        this.Controls.Add(this.lblMain);
        this.Controls.Add(this.lblMessage);
        this.Controls.Add(this.btnErrMsg);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.progressBarC);
        this.Controls.Add(this.btnUpBase);
        this.Controls.Add(this.lblHDR);
        this.Controls.Add(this.checkHDR);
        this.Controls.Add(this.lblWorksheets);
        this.Controls.Add(this.cbWorksheets);
        this.Controls.Add(this.lblPath);
        this.Controls.Add(this.btnOk);
        this.Controls.Add(this.txtPath);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ImportForm2";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Импорт данных справочников из файла CSV";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formClosing);
        this.Load += new System.EventHandler(this.form_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbWorksheets.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkHDR.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBarC.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}

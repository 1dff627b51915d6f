using System;
using System.Data;
using System.Data.OleDb;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

public sealed class TableImportForm : DevExpress.XtraEditors.XtraForm
{
    private TextEdit txtPath;
    private LabelControl labelControl2;
    private OpenFileDialog openFileDialog1;
    private ComboBoxEdit cboViews;
    private LabelControl labelControl3;
    private CheckEdit chkCommaSes;
    private LabelControl labelControl5;
    private SimpleButton btnBrowse;
    private ProgressBarControl progressBar1;
    private SimpleButton btnStart;
    private SimpleButton btnExit;
    private LabelControl labelControl1;
    private LabelControl lblStaus;
    private SimpleButton btnStatus;
    private LabelControl lblMsgEng;
    private SimpleButton simpleButton1;
    private System.ComponentModel.IContainer components = null;
    #region Dispose

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion
#region InitializeComponent
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TableImportForm));
        this.txtPath = new DevExpress.XtraEditors.TextEdit();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
        this.cboViews = new DevExpress.XtraEditors.ComboBoxEdit();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.chkCommaSes = new DevExpress.XtraEditors.CheckEdit();
        this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
        this.progressBar1 = new DevExpress.XtraEditors.ProgressBarControl();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.lblStaus = new DevExpress.XtraEditors.LabelControl();
        this.lblMsgEng = new DevExpress.XtraEditors.LabelControl();
        this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
        this.btnStatus = new DevExpress.XtraEditors.SimpleButton();
        this.btnExit = new DevExpress.XtraEditors.SimpleButton();
        this.btnStart = new DevExpress.XtraEditors.SimpleButton();
        this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboViews.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkCommaSes.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar1.Properties)).BeginInit();
        this.SuspendLayout();
        //
        // txtPath
        //
        this.txtPath.Location = new System.Drawing.Point(100, 252);
        this.txtPath.Name = "txtPath";
        this.txtPath.Properties.ReadOnly = true;
        this.txtPath.Size = new System.Drawing.Size(244, 20);
        this.txtPath.TabIndex = 3;
        //
        // labelControl2
        //
        this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl2.Location = new System.Drawing.Point(12, 255);
        this.labelControl2.Name = "labelControl2";
        this.labelControl2.Size = new System.Drawing.Size(85, 13);
        this.labelControl2.TabIndex = 2;
        this.labelControl2.Text = "Захиалгыг татах:";
        //
        // cboViews
        //
        this.cboViews.Location = new System.Drawing.Point(100, 278);
        this.cboViews.Name = "cboViews";
        this.cboViews.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cboViews.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.cboViews.Size = new System.Drawing.Size(156, 20);
        this.cboViews.TabIndex = 6;
        //
        // labelControl3
        //
        this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl3.Location = new System.Drawing.Point(12, 281);
        this.labelControl3.Name = "labelControl3";
        this.labelControl3.Size = new System.Drawing.Size(85, 13);
        this.labelControl3.TabIndex = 5;
        this.labelControl3.Text = "Хүснэгтүүд:";
        //
        // chkCommaSes
        //
        this.chkCommaSes.Location = new System.Drawing.Point(98, 304);
        this.chkCommaSes.Name = "chkCommaSes";
        this.chkCommaSes.Properties.Caption = "";
        this.chkCommaSes.Size = new System.Drawing.Size(56, 19);
        this.chkCommaSes.TabIndex = 8;
        //
        // labelControl5
        //
        this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl5.Location = new System.Drawing.Point(12, 307);
        this.labelControl5.Name = "labelControl5";
        this.labelControl5.Size = new System.Drawing.Size(85, 13);
        this.labelControl5.TabIndex = 7;
        this.labelControl5.Text = "Сессийг салгах:";
        //
        // progressBar1
        //
        this.progressBar1.Location = new System.Drawing.Point(47, 339);
        this.progressBar1.Name = "progressBar1";
        this.progressBar1.Size = new System.Drawing.Size(381, 18);
        this.progressBar1.TabIndex = 9;
        //
        // labelControl1
        //
        this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(12, 30);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(453, 171);
        this.labelControl1.TabIndex = 0;
        this.labelControl1.Text = "Тусгай баталгаажуулалт:";
        //
        // lblStaus
        //
        this.lblStaus.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblStaus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblStaus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblStaus.Location = new System.Drawing.Point(12, 5);
        this.lblStaus.Name = "lblStaus";
        this.lblStaus.Size = new System.Drawing.Size(137, 19);
        this.lblStaus.TabIndex = 31;
        this.lblStaus.Text = "Мэдээлэл:";
        //
        // lblMsgEng
        //
        this.lblMsgEng.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblMsgEng.Appearance.ForeColor = System.Drawing.Color.Red;
        this.lblMsgEng.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblMsgEng.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.lblMsgEng.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
        this.lblMsgEng.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblMsgEng.Location = new System.Drawing.Point(12, 211);
        this.lblMsgEng.Name = "lblMsgEng";
        this.lblMsgEng.Size = new System.Drawing.Size(453, 31);
        this.lblMsgEng.TabIndex = 1;
        this.lblMsgEng.Text = "Холболтын тохиргоо байхгүй байна. Програм ажиллуахаас өмнө Тохиргоо цэс рүү орон" +
            " тохиргоогоо хий.";
        this.lblMsgEng.Visible = false;
        //
        // simpleButton1
        //
        this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.simpleButton1.Appearance.Options.UseFont = true;
        this.simpleButton1.Image = ImageResources.Export();
        this.simpleButton1.Location = new System.Drawing.Point(13, 425);
        this.simpleButton1.Name = "simpleButton1";
        this.simpleButton1.Size = new System.Drawing.Size(127, 25);
        this.simpleButton1.TabIndex = 11;
        this.simpleButton1.Text = "Display DB as CSV";
        this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
        //
        // btnStatus
        //
        this.btnStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnStatus.Appearance.Options.UseFont = true;
        this.btnStatus.Image = ImageResources.Export();
        this.btnStatus.Location = new System.Drawing.Point(247, 425);
        this.btnStatus.Name = "btnStatus";
        this.btnStatus.Size = new System.Drawing.Size(127, 25);
        this.btnStatus.TabIndex = 12;
        this.btnStatus.Text = "Эвдрэл мэдээлэл...";
        this.btnStatus.Visible = false;
        this.btnStatus.Click += new System.EventHandler(this.btnStatus_Click);
        //
        // btnExit
        //
        this.btnExit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnExit.Appearance.Options.UseFont = true;
        this.btnExit.Image = ImageResources.End();
        this.btnExit.Location = new System.Drawing.Point(380, 425);
        this.btnExit.Name = "btnExit";
        this.btnExit.Size = new System.Drawing.Size(84, 25);
        this.btnExit.TabIndex = 13;
        this.btnExit.Text = "Хаах";
        this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
        //
        // btnStart
        //
        this.btnStart.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnStart.Appearance.Options.UseFont = true;
        this.btnStart.Image = ImageResources.ExportOptions();
        this.btnStart.Location = new System.Drawing.Point(190, 375);
        this.btnStart.Name = "btnStart";
        this.btnStart.Size = new System.Drawing.Size(95, 32);
        this.btnStart.TabIndex = 10;
        this.btnStart.Text = "Эхлүүлэх";
        this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
        //
        // btnBrowse
        //
        this.btnBrowse.Image = ImageResources.Open();
        this.btnBrowse.Location = new System.Drawing.Point(350, 250);
        this.btnBrowse.Name = "btnBrowse";
        this.btnBrowse.Size = new System.Drawing.Size(78, 24);
        this.btnBrowse.TabIndex = 4;
        this.btnBrowse.Text = "Сонгох";
        this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
        //
        // TableImportForm
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(477, 460);
        this.Controls.Add(this.lblMsgEng);
        this.Controls.Add(this.simpleButton1);
        this.Controls.Add(this.labelControl1);
        this.Controls.Add(this.lblStaus);
        this.Controls.Add(this.btnStatus);
        this.Controls.Add(this.btnExit);
        this.Controls.Add(this.progressBar1);
        this.Controls.Add(this.btnStart);
        this.Controls.Add(this.labelControl5);
        this.Controls.Add(this.chkCommaSes);
        this.Controls.Add(this.labelControl3);
        this.Controls.Add(this.cboViews);
        this.Controls.Add(this.labelControl2);
        this.Controls.Add(this.btnBrowse);
        this.Controls.Add(this.txtPath);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "TableImportForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Өгөгдөл татах";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TableImportForm_FormClosing);
        this.Load += new System.EventHandler(this.frmOLAPExport_Load);
        ((System.ComponentModel.ISupportInitialize)(this.txtPath.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cboViews.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkCommaSes.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.progressBar1.Properties)).EndInit();
        this.ResumeLayout(false);
    }
#endregion
#region delegates
    private delegate void ProgressCallback(int v);
    private delegate void UiCallback();
#endregion
    private string sourcePath = string.Empty;
    #region variables
    private QueryExecutor oDb;
    private LookUpBinder oPg;
    #endregion
    private OleDbConnection cnMsAccess;
    private DatabaseConnector2 LocalMsAccessPath;
    private System.Threading.Thread process;
    private UiCallback delClose;
    private UiCallback delCanceled;
    private System.Data.DataTable tblViews;
    #region variables
    private string _LogError = string.Empty;
    private string sysPath = StringTable.Get(-4025289);
    private bool flgStart = false;
    private double totalRows = 0d;
    #endregion
#region Begin
    public TableImportForm()
    {
        this.InitializeComponent();
        oDb = new QueryExecutor(SettingsStore.Source);
        oPg = new LookUpBinder(SettingsStore.Source);
        CheckIfWorldSidetable();
        delClose = new UiCallback(enExportClosedMandala);
        delCanceled = new UiCallback(enExportCanceledAndEx);
        flgStart = false;
    }
    private void CheckIfWorldSidetable() {
        labelControl1.Text = "Захиалга сэлгэн холбох таблиц үүсгэж байна...";
        if (BitnessDetector.GetPlatformBits() == 64) {
            lblMsgEng.Visible = true;
        }
    }

    private void frmOLAPExport_Load( object sender, EventArgs e ) {
    }
    #endregion

#region btnBrowse_Click
    private void btnBrowse_Click( object sender, EventArgs e ) {
        openFileDialog1.FileName = string.Empty;
        openFileDialog1.Title = "MS Access DataBase(.mdb) сонгоно уу...";
        openFileDialog1.Multiselect = false;
        openFileDialog1.Filter = "Мэдээ өгөгдөл(.mdb)|*.mdb";
        openFileDialog1.ShowDialog();

        if (!openFileDialog1.FileName.Trim().Equals(string.Empty))
        {
            sourcePath = openFileDialog1.FileName.Trim();
            txtPath.Text = sourcePath;
            CheckIfTesting();
        }
    }

    /// <summary>
    /// Өгөгдлийн сан шалгах, хэрэв сонгоогүй бол дуусна.
    /// </summary>
    private void CheckIfTesting() {
        LocalMsAccessPath = new DatabaseConnector2(sourcePath);
        string ta = String.Empty;
        int ret = LocalMsAccessPath.Connect();
        if (ret == 0) {
            cnMsAccess = LocalMsAccessPath.GetConnection();
            DataTable schemaTable = cnMsAccess.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
            cboViews.Properties.Items.Clear();
            foreach (DataRow datarow in schemaTable.Rows) {
                ta = AppUtilities.ToStringOrEmpty( datarow["TABLE_NAME"] );
                ta = ta.Replace(@"""SYSTEM_TABLE""", String.Empty).Replace(@"""VIEW""", String.Empty);
                cboViews.Properties.Items.Add(ta);
            }
            progressBar1.Position = 0;
            btnStatus.Visible = false;
        }
    }
#endregion

#region btnStart_Click
    private void btnStart_Click(object sender, EventArgs e) {
        StartImport();
    }

    private void StartImport() {
        string msgLog;
        string tableName = cboViews.Text.Trim();
        if( btnStart.Text.Equals( "Нуух" ) )
        {
            DialogResult rt = MessageBox.Show( "Нуухдаа итгэлтэй байна уу ?", Messages.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if( rt == DialogResult.Yes )
            {
                process.Abort();
                process = null;
                flgStart = false;
                enExportClosedMandala();
            }
            return;
        }
        if (sourcePath.Equals(string.Empty))
        {
            MessageBox.Show(@"Эхлэхээсээ өмнө өгөгдлийн мэдээлэл авах серверийн хүснэгтээ сонгоно уу.", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        if (!System.IO.File.Exists(sourcePath))
        {
            MessageBox.Show(@"Оруулсан зам зөв хаяг агуулж байгаа эсэхийг нягтлана уу. Ийм хаягтай өгөгдлийн сан файл олдсонгүй.", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        if( tableName.Equals(string.Empty)) {
            MessageBox.Show("Өгөгдөл татах хүснэгтээ сонгоно уу...", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        _LogError = string.Empty;
        msgLog = string.Empty;
        DataTable tblProps = new DataTable( "Captions" );
        LocalMsAccessPath = null;
        LocalMsAccessPath = new DatabaseConnector2(sourcePath);
        int ret = LocalMsAccessPath.Connect(chkCommaSes.Checked);
        if (ret != 0) return;
        cnMsAccess = LocalMsAccessPath.GetConnection();
        string quotedTable = "[" + tableName.Replace("]", "]]") + "]";
        msgLog = "select count(*) from " + quotedTable + "";
        OleDbCommand useraCmd = new OleDbCommand(msgLog, cnMsAccess);
        OleDbDataReader dr;
        try {
            dr = useraCmd.ExecuteReader();
            tblProps.Load(dr);
        } catch (Exception ex) {
            _LogError = _LogError + StringTable.Get(-4026094) + ex.Message + StringTable.Get(-3981783);
            flgStart = false;
            enExportCanceledAndEx();
            return;
        }
        foreach (DataRow row in tblProps.Rows) {
            totalRows = AppUtilities.ToIntOrZero(row[0]);
        }
        btnStatus.Visible = false;
        tblViews = null;
        tblViews = new DataTable("Captions");
        msgLog = "select * from " + quotedTable + "";
        useraCmd = new OleDbCommand(msgLog, cnMsAccess);
        try {
            dr = useraCmd.ExecuteReader();
            tblViews.Load(dr);
        } catch (Exception ex) {
            _LogError = _LogError + StringTable.Get(-4026094) + ex.Message + StringTable.Get(-3981783);
            flgStart = false;
            enExportCanceledAndEx();
            return;
        }
        btnStart.Enabled = base.Enabled;
        btnExit.Enabled = false;
        btnBrowse.Enabled = false;
        chkCommaSes.Enabled = false;
        cboViews.Enabled = false;
        btnStart.Text = "Нуух";
        flgStart = true;
        this.process = new System.Threading.Thread(new ThreadStart(enExportFromDb));
        this.process.Start();
    }
    #endregion
#region enExportFromDb
    private void enExportFromDb() {
        double rowCount = totalRows;
        double current = 0d;
        double percent = 0d;
        foreach (DataRow row in tblViews.Rows) {
            current++;
            if (LicenseConstants.DefaultMode == LicenseConstants.ProcessMode.Trial) {
                if (current > LicenseConstants.Threshold) {
                    MessageBox.Show(StringTable.Get(-4026014), Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (this.InvokeRequired) {
                        this.Invoke(new UiCallback(enExportCanceledOnDoNotCount));
                    }
                    break;
                }
            }
            try {
                percent = current / rowCount * 100d;
            } catch (Exception) {
                percent = 1d;
            }
            progressBarControl1_SetValue(Convert.ToInt32(percent));
            string code = string.Empty;
            string name = string.Empty;
            string categoryCode = string.Empty;
            string categoryName = string.Empty;
            string typeName = string.Empty;
            double firstValue = 0d;
            double secondValue = 0d;
            double thirdValue = 0d;
            double isActive = 0d;
            string extraText1 = string.Empty;
            string extraText2 = string.Empty;
            try {
                code = AppUtilities.ToStringOrEmpty(row[0]).Trim();
                name = AppUtilities.ToStringOrEmpty(row[1]).Trim();
                categoryCode = AppUtilities.ToStringOrEmpty(row[2]).Trim();
                categoryName = AppUtilities.ToStringOrEmpty(row[3]).Trim();
                typeName = AppUtilities.ToStringOrEmpty(row[4]).Trim();
                firstValue = AppUtilities.ToDoubleOrZero(row[5]);
                secondValue = AppUtilities.ToDoubleOrZero(row[6]);
                thirdValue = AppUtilities.ToDoubleOrZero(row[7]);
                extraText1 = AppUtilities.ToStringOrEmpty(row[8]);
                extraText2 = AppUtilities.ToStringOrEmpty(row[9]);
                if (typeName == StringTable.Get(-4039598)) {
                    isActive = 1d;
                } else {
                    isActive = 0d;
                }
            } catch (Exception ex) {
                _LogError = _LogError + StringTable.Get(-4025959) + code + StringTable.Get(-4025973) + ex.Message + StringTable.Get(-3981783);
                if (this.InvokeRequired) {
                    this.Invoke(new UiCallback(enExportCanceledOnRowError));
                }
                return;
            }
            if (!code.Equals(string.Empty)) {
                oDb.SetMode(QueryExecutor.QueryMode.StoredProcedure, StringTable.Get(-4044973));
                oDb.AddFirstField(StringTable.Get(-3951424), code);
                oDb.AddFirstField(StringTable.Get(-3992728), name);
                oDb.AddFirstField(StringTable.Get(-3937856), SaveCategory(categoryCode, categoryName));
                oDb.AddFirstField(StringTable.Get(-4046186), SaveType(typeName));
                oDb.AddFirstField(StringTable.Get(-4046205), extraText1);
                oDb.AddFirstField(StringTable.Get(-3993072), extraText2);
                oDb.AddFirstField(StringTable.Get(-4046094), isActive);
                oDb.AddFirstField(StringTable.Get(-4045340), firstValue);
                oDb.AddFirstField(StringTable.Get(-4045719), secondValue);
                oDb.AddFirstField(StringTable.Get(-4045778), thirdValue);
                try {
                    oDb.Execute();
                } catch (DbException ex) {
                    _LogError = _LogError + StringTable.Get(-4025959) + code + StringTable.Get(-4025973) + ex.Message + StringTable.Get(-3981783);
                }
            }
        }
        if (_LogError.Trim().Equals(string.Empty)) {
            _LogError = StringTable.Get(-4025867);
        }
        flgStart = false;
        if (this.InvokeRequired) {
            this.Invoke(new UiCallback(enExportFinished));
        }
    }
    #endregion
#region progressBarControl1_SetValue
    private void progressBarControl1_SetValue(int v) {
        if (progressBar1.InvokeRequired) {
            ProgressCallback del = new ProgressCallback(progressBarControl1_SetValue);
            this.Invoke(del, new object[] { v });
        } else {
            progressBar1.Position = v;
            this.Refresh();
        }
    }
    #endregion
#region enCanceled
    private void enExportClosedMandala() {
        btnStart.Enabled = true;
        btnExit.Enabled = true;
        btnBrowse.Enabled = true;
        btnStatus.Visible = true;
        btnStart.Text = "Эхлүүлэх";
        progressBar1.Position = 0;
        chkCommaSes.Enabled = true;
        cboViews.Enabled = true;
        try {
            cnMsAccess.Close();
            cnMsAccess = null;
        } catch (Exception) {
        }
        DataCacheLoader loader = new DataCacheLoader(SettingsStore.Source.GetConnectionString());
        loader.RestartAliasesLoad();
        loader = null;
        MessageBox.Show(this, "Таны татах өгөгдлөө сонгосон хүснэгтэн дээрээ том хэмжээнд татаж импорт хийхээр шалгал, шүүлтүүр хийж дууслаа.", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
#endregion
#region enCanceledAndEx
    private void enExportCanceledAndEx()
    {
        btnStart.Enabled = true;
        btnExit.Enabled = true;
        btnBrowse.Enabled = true;
        btnStatus.Visible = true;
        btnStart.Text = "Эхлүүлэх";
        progressBar1.Position = 0;
        chkCommaSes.Enabled = true;
        cboViews.Enabled = true;

        flgStart = false;
        try {
            cnMsAccess.Close();
            cnMsAccess = null;
        } catch (Exception) {
        }
        MessageBox.Show(this, "Өгөгдөл татахад алдаа гарлаа. Алдаа доорх шалтгаанаас шалтгаалж байна. Үүнийг сайтар уншиж, өөрийн өгөгдлийн бүтцээ харж уг файлаа дахин шалгаад үзээрэй.", Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
    #endregion
#region enCanceledOnDontCount
    private void enExportCanceledOnDoNotCount() {
        enExportCanceledAndEx();
    }

    private void enExportCanceledOnRowError() {
        enExportCanceledAndEx();
    }

    private void enExportFinished() {
        enExportClosedMandala();
    }
#endregion
#region Period
    private string BuildPeriodKey() {
        string periodKey = BuildPeriodPrefix() + StringTable.Get(-4026142) + sysPath;
        return periodKey;
    }

    private string BuildPeriodPrefix() {
        return string.Concat((object)AppSettings.WorkYear, (object)StringTable.Get(-3981584), (object)AppSettings.WorkMonth.ToString(StringTable.Get(-3983252)));
    }

    private DateTime GetPeriodStart() {
        return new DateTime(AppSettings.WorkYear, AppSettings.WorkMonth, 1);
    }

    private void EnsurePeriodRecord(ref string error) {
        string message = string.Empty;
        string periodKey = BuildPeriodKey();
        DateTime periodStart = GetPeriodStart();
        int ret = oDb.HasRowsWhere(StringTable.Get(-4026146), StringTable.Get(-4017457), periodKey);
        if (ret == 1) {
            error = message;
            return;
        }
        oDb.SetMode(QueryExecutor.QueryMode.StoredProcedure, StringTable.Get(-4026146));
        oDb.AddFirstField(StringTable.Get(-4017457), periodKey);
        oDb.AddFirstField(StringTable.Get(-4026167), AppSettings.BranchId);
        oDb.AddFirstField(StringTable.Get(-3977429), AppSettings.UserId);
        oDb.AddFirstField(StringTable.Get(-3975309), 1);
        oDb.AddFirstField(StringTable.Get(-3992380), periodStart);
        oDb.AddFirstField(StringTable.Get(-4022466), periodStart);
        oDb.AddFirstField(StringTable.Get(-3979061), sysPath);
        oDb.AddFirstField(StringTable.Get(-4022481), string.Empty);
        oDb.AddFirstField(StringTable.Get(-4022501), DateTime.Now);
        try {
            oDb.Execute();
        } catch (DbException ex) {
            message = StringTable.Get(-4022507) + periodKey + StringTable.Get(-4022401) + ex.Message + StringTable.Get(-3981783);
        }
        error = message;
    }
#endregion
#region Lookups
    private string SaveGroup(string value) {
        string code = value;
        if (value.Length > 3) {
            code = value.Substring(0, 3);
        }
        QueryExecutor query = new QueryExecutor(SettingsStore.Source);
        query.SetMode(QueryExecutor.QueryMode.StoredProcedure, StringTable.Get(-4022426));
        query.AddFirstField(StringTable.Get(-4022441), code);
        query.AddFirstField(StringTable.Get(-4022460), StringTable.Get(-3975407));
        try {
            query.Execute();
            ApplyGroupUpdate(value);
            ApplyGroupDetailUpdate(value);
        } catch (Exception) {
        }
        query = null;
        return code;
    }

    private void ApplyGroupUpdate(string value) {
        QueryExecutor query = new QueryExecutor(SettingsStore.Source);
        query.SetCommandText(StringTable.Get(-4022351));
        query.AddParameter(StringTable.Get(-4022274), value);
        try {
            query.ExecuteWithRetry();
        } catch (Exception ex) {
            MessageBox.Show(StringTable.Get(-4022296) + ex.Message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        query.SetCommandText(StringTable.Get(-4022733));
        query.AddParameter(StringTable.Get(-4022274), value);
        try {
            query.RunNonQuery();
        } catch (Exception ex) {
            MessageBox.Show(StringTable.Get(-4023480) + ex.Message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    private void ApplyGroupDetailUpdate(string value) {
        QueryExecutor query = new QueryExecutor(SettingsStore.Source);
        query.SetCommandText(StringTable.Get(-4023406));
        query.AddParameter(StringTable.Get(-4022274), value);
        try {
            query.ExecuteWithRetry();
        } catch (Exception ex) {
            MessageBox.Show(StringTable.Get(-4023329) + ex.Message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return;
        }
        string safeValue = value.Replace("'", "''");
        query.SetCommandText(StringTable.Get(-4023773) + safeValue + StringTable.Get(-4023731));
        query.AddParameter(StringTable.Get(-4022274), value);
        try {
            query.RunNonQuery();
        } catch (Exception ex) {
            MessageBox.Show(StringTable.Get(-4023657) + ex.Message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }

    private string SaveCategory(string code, string name) {
        if (code.Length > 20) {
            code = code.Substring(0, 19);
        }
        QueryExecutor query = new QueryExecutor(SettingsStore.Source);
        query.SetMode(QueryExecutor.QueryMode.StoredProcedure, StringTable.Get(-4043343));
        query.AddFirstField(StringTable.Get(-3951424), code);
        query.AddFirstField(StringTable.Get(-3992543), name);
        query.AddFirstField(StringTable.Get(-3993072), code);
        try {
            query.Execute();
        } catch (Exception) {
        }
        query = null;
        return code;
    }

    private string SaveUnit(string value) {
        string unit = value;
        if (value.Length > 40) {
            unit = value.Substring(0, 39);
        }
        QueryExecutor query = new QueryExecutor(SettingsStore.Source);
        query.SetMode(QueryExecutor.QueryMode.StoredProcedure, StringTable.Get(-4023590));
        query.AddFirstField(StringTable.Get(-4023602), unit);
        query.AddFirstField(StringTable.Get(-4024006), unit);
        try {
            query.Execute();
        } catch (Exception) {
        }
        query = null;
        return unit;
    }

    private string SaveType(string value) {
        string typeCode = value;
        if (value.Length > 20) {
            typeCode = value.Substring(0, 19);
        }
        QueryExecutor query = new QueryExecutor(SettingsStore.Source);
        query.SetMode(QueryExecutor.QueryMode.StoredProcedure, StringTable.Get(-4043918));
        query.AddFirstField(StringTable.Get(-3992536), typeCode);
        query.AddFirstField(StringTable.Get(-3951352), typeCode);
        try {
            query.Execute();
        } catch (Exception) {
        }
        query = null;
        return typeCode;
    }

    private string SaveItemAlias(string value) {
        string aliasCode = value;
        if (value.Length > 20) {
            aliasCode = value.Substring(0, 19);
        }
        QueryExecutor query = new QueryExecutor(SettingsStore.Source);
        query.SetMode(QueryExecutor.QueryMode.StoredProcedure, StringTable.Get(-4024011));
        query.AddFirstField(StringTable.Get(-3951424), aliasCode);
        query.AddFirstField(StringTable.Get(-3977576), StringTable.Get(-3955251));
        query.AddFirstField(StringTable.Get(-3992728), value);
        query.AddFirstField(StringTable.Get(-3977429), AppSettings.UserId);
        try {
            query.Execute();
        } catch (Exception) {
        }
        query = null;
        return aliasCode;
    }

    private bool RecordExists(string firstValue, string secondValue) {
        bool found = false;
        string sql = StringTable.Get(-4024027);
        oDb = new QueryExecutor(SettingsStore.Source);
        oDb.SetCommandText(sql);
        oDb.AddParameter(StringTable.Get(-4061792), firstValue);
        oDb.AddParameter(StringTable.Get(-4023873), secondValue);
        DataTable result = null;
        int ret = oDb.FillTable(StringTable.Get(-4023895), ref result);
        if (ret > 0) {
            found = result.Rows.Count > 0;
        }
        return found;
    }
#endregion

    private void TableImportForm_FormClosing( object sender, FormClosingEventArgs e ) {
        if( flgStart ) {
            e.Cancel = true;
        }
    }

    private void btnExit_Click( object sender, EventArgs e ) {
        this.Close();
    }

    private void btnStatus_Click( object sender, EventArgs e ) {
        InfoDialog dialog = new InfoDialog(StringTable.Get(-4015205), _LogError);
        dialog.ShowDialog();
    }

    private void simpleButton1_Click( object sender, EventArgs e ) {
        string path = Application.StartupPath + StringTable.Get(-4023910);
        AppUtilities.OpenFileSafely(path);
    }
}

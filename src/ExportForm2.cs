/*
 * A report form that gathers a start and end value, a combo choice and one of two toggle buttons.
 * It turns these into a query, collects the rows plus one profile row into the shared DataSet, and
 * hands that DataSet to ReportHelper to open or preview a report file. The Load handler must run
 * before either report button, because it sets the report's file name and the combo items. Each
 * button click rebuilds the DataSet from scratch.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
#endregion

#region ExportForm2
public sealed class ExportForm2 : DevExpress.XtraEditors.XtraForm
{
    #region Variables
    /// <summary>
    /// Both report buttons pass this DataSet on. LoadData clears it and adds up to two tables on
    /// each call.
    /// </summary>
    DataSet ds = new DataSet(StringTable.Get(-3975193));
    Database db = new Database();
    /// <summary>
    /// Used both as a query parameter and as the key for filling the start and end boxes.
    /// </summary>
    string fn = StringTable.Get(-3955251);
    /// <summary>
    /// Stays empty if GetNamaFile finds no row. The report path then has only the folder part and
    /// the extension.
    /// </summary>
    string fileName = string.Empty;
    private QueryExecutor tbl;
    private LookUpBinder binder;
    private ReportHelper cm;
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.SimpleButton btnKeluar;
    private DevExpress.XtraEditors.SimpleButton btnTampil;
    private DevExpress.XtraEditors.SimpleButton btnPriview;
    private System.Windows.Forms.GroupBox groupControl1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.TextEdit txtAkhir;
    private DevExpress.XtraEditors.TextEdit txtAwal;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.ComboBoxEdit cmbXls3;
    private DevExpress.XtraEditors.CheckButton BtnSemua;
    private DevExpress.XtraEditors.CheckButton BtnCheck;
    private DevExpress.XtraEditors.SimpleButton btnPickAkhir;
    private DevExpress.XtraEditors.SimpleButton btnPickAwal;
    private DevExpress.Utils.ImageCollection imageCollection1;
    #endregion

    #region Konstruktor
    public ExportForm2()
    {
        InitializeComponent();
        tbl = new QueryExecutor(SettingsStore.Current);
        binder = new LookUpBinder(SettingsStore.Current);
        cm = new ReportHelper();
        // Connected here because GetNamaFile, run on Load, queries through db.
        db.Connect();
    }
    #endregion

    #region GetFunctionName
    /// <summary>
    /// Only the second combo item selects the other fragment. Any other text, including an empty or
    /// unknown value, gets the same result as the first item.
    /// </summary>
    private string GetFunctionName(string s)
    {
        string function = string.Empty;
        if (s == StringTable.Get(-3951736))
        {
            function = StringTable.Get(-3950313);
        }
        else if (s == StringTable.Get(-3951737))
        {
            function = StringTable.Get(-3950210);
        }
        else
        {
            function = StringTable.Get(-3950313);
        }
        return function;
    }
    #endregion

    #region IELRXLanjut
    /// <summary>
    /// btnPriview is disabled when exporting is not allowed, while btnTampil stays enabled either
    /// way.
    /// </summary>
    private void IELRXLanjut()
    {
        cmbXls3.Properties.Items.Clear();
        cmbXls3.Properties.Items.Add(StringTable.Get(-3951736));
        cmbXls3.Properties.Items.Add(StringTable.Get(-3951737));
        cmbXls3.EditValue = StringTable.Get(-3951736);
        GetNamaFile();
        var t = AppSettings.IsExportAllowed;
        if (!t)
        {
            btnPriview.Enabled = false;
        }
    }
    #endregion

    #region GetNamaFile
    /// <summary>
    /// Also sets the form caption, which replaces the title assigned in InitializeComponent.
    /// </summary>
    private void GetNamaFile()
    {
        string nama_sp = string.Empty;
        nama_sp = StringTable.Get(-3950235);
        this.Text = StringTable.Get(-3950264);
        DataTable dt = new DataTable(StringTable.Get(-3972690));
        string q = StringTable.Get(-3956179) + nama_sp + StringTable.Get(-3956099);
        dt = db.QueryTable(q);
        // Each row overwrites fileName, so with several rows the last one wins.
        foreach (DataRow dr in dt.Rows)
        {
                fileName = AppUtilities.ToStringOrEmpty(dr[StringTable.Get(-3956134)]);
        }
        dt = null;
    }
    #endregion

    #region LoadData
    /// <summary>
    /// Builds the query in three parts: a base, an optional range filter, and a function fragment
    /// chosen by the combo and the toggles.
    /// </summary>
    private void LoadData()
    {
        string q = string.Empty;
        int error;
        ds.Tables.Clear();
        q = StringTable.Get(-3950156);
        // The range filter is appended only when both boxes are non-blank after trimming. Both
        // range parameters are still added below in either case.
        var t = txtAwal.Text.Trim().Equals(string.Empty) || txtAkhir.Text.Trim().Equals(string.Empty);
        if (!t)
        {
            q = q + StringTable.Get(-3950576);
        }
        var t1 = BtnCheck.Checked;
        // With BtnCheck on, the query ends at the function name. With BtnSemua on, one more
        // fragment follows.
        if (t1)
        {
            q = q + StringTable.Get(-3951921) + GetFunctionName(cmbXls3.Text);
        }
        else
        {
            q = q + StringTable.Get(-3951921) + GetFunctionName(cmbXls3.Text) + StringTable.Get(-3952321);
        }
        tbl.SetCommandText(q);
        tbl.AddParameter(StringTable.Get(-3952344), fn);
        tbl.AddParameter(StringTable.Get(-3952348), txtAwal.EditValue);
        tbl.AddParameter(StringTable.Get(-3952367), txtAkhir.EditValue);
        DataTable dt = null;
        int er = tbl.FillTable(StringTable.Get(-3975193), ref dt);
        var t2 = er > 0;
        // On a failure the method returns with ds empty, because the tables were cleared above.
        // The caller still opens the report with that empty DataSet.
        if (t2)
        {
            return;
        }
        ds.Tables.Add(dt);
        dt = null;
        q = null;

        // A second query supplies profile data. Only its first row is read, copied into seven text
        // cells and one image cell, and added as the DataSet's second table.
        q = StringTable.Get(-3952382);
        tbl.SetCommandText(q);
        error = tbl.FillTable(StringTable.Get(-3974910), ref dt);
        var t3 = error > 0;
        if (t3)
        {
            return;
        }
        var t4 = dt == null;
        if (t4)
        {
            return;
        }
        DataRow r;
        r = dt.Rows[0];
        ProfileTable det = new ProfileTable();
        det.SetCellText(StringTable.Get(-3955100), AppUtilities.ToStringOrEmpty(r[StringTable.Get(-3992728)]));
        det.SetCellText(StringTable.Get(-3955127), AppUtilities.ToStringOrEmpty(r[StringTable.Get(-3954360)]));
        det.SetCellText(StringTable.Get(-3955013), AppUtilities.ToStringOrEmpty(r[StringTable.Get(-3954363)]));
        det.SetCellText(StringTable.Get(-3955019), AppUtilities.ToStringOrEmpty(r[StringTable.Get(-3954249)]));
        det.SetCellText(StringTable.Get(-3955033), AppUtilities.ToStringOrEmpty(r[StringTable.Get(-3954270)]));
        det.SetCellText(StringTable.Get(-3955043), AppUtilities.ToStringOrEmpty(r[StringTable.Get(-3954280)]));
        det.SetCellText(StringTable.Get(-3955064), AppUtilities.ToStringOrEmpty(r[StringTable.Get(-3954281)]));
        det.SetCellImage(StringTable.Get(-3955066), AppUtilities.ToImageOrNull(r[StringTable.Get(-3954304)]));
        dt = det.GetTable();

        ds.Tables.Add(dt);
    }
    #endregion

    #region ExportForm2_Load
    private void ExportForm2_Load(object sender, EventArgs e)
    {
        IELRXLanjut();
    }
    #endregion

    #region btnPriview_Click
    private void btnPriview_Click(object sender, EventArgs e)
    {
        var b = fileName;
        LoadData();
        // The path is StartupPath, then a fixed folder fragment, then fileName, then the
        // configured extension. For fileName "R" it ends in "R" plus that extension.
        ReportHelper.OpenReportForm(Application.StartupPath + StringTable.Get(-3955846) + b + AppSettings.ReportFileExtension, ds);
    }
    #endregion

    #region btnTampil_Click
    private void btnTampil_Click(object sender, EventArgs e)
    {
        string b = fileName;
        LoadData();
        // Uses the same path and data as btnPriview_Click, but calls the preview method instead.
        ReportHelper.ShowReportPreview(Application.StartupPath + StringTable.Get(-3955846) + b + AppSettings.ReportFileExtension, ds);
    }
    #endregion

    #region btnKeluar_Click
    private void btnKeluar_Click(object sender, EventArgs e)
    {
        this.Close();
    }
    #endregion

    #region BtnCheck_CheckedChanged
    /// <summary>
    /// Together with BtnSemua_CheckedChanged, this keeps the pair opposite: whenever one changes,
    /// the other is set to the reverse. BtnCheck starts checked.
    /// </summary>
    private void BtnCheck_CheckedChanged(object sender, EventArgs e)
    {
        var t = BtnCheck.Checked;
        if (t)
        {
            BtnSemua.Checked = false;
        }
        else
        {
                    BtnSemua.Checked = true;
        }
    }
    #endregion

    #region BtnSemua_CheckedChanged
    private void BtnSemua_CheckedChanged(object sender, EventArgs e)
    {
        var t = BtnSemua.Checked;
        if (t)
        {
            BtnCheck.Checked = false;
        }
        else
        {
            BtnCheck.Checked = true;
        }
    } 
    #endregion

    #region  btnTanggal_Click
    private void btnTanggal_Click(object sender, EventArgs e)
    {
        // The end box is set to the start box's text so that the range begins as a single value.
        cm.SetEditValueByKey(txtAwal, fn); 
        txtAkhir.EditValue = txtAwal.Text;

    }
    #endregion

    #region btnTanggal3_Click
    private void btnTanggal3_Click(object sender, EventArgs e)
    {
          // Fills only the end box and leaves the start box unchanged.
          cm.SetEditValueByKey(txtAkhir, fn);             
    }
    #endregion

    #region Dispose
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

    #region InitializeComponent
    /// <summary>
    /// Besides layout, this wires the handlers: btnPickAwal to btnTanggal_Click, btnPickAkhir to
    /// btnTanggal3_Click, and the form's Load event to ExportForm2_Load.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportForm2));
        this.groupControl1 = new System.Windows.Forms.GroupBox();
        this.BtnSemua = new DevExpress.XtraEditors.CheckButton();
        this.BtnCheck = new DevExpress.XtraEditors.CheckButton();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.cmbXls3 = new DevExpress.XtraEditors.ComboBoxEdit();
        this.btnPickAkhir = new DevExpress.XtraEditors.SimpleButton();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.txtAkhir = new DevExpress.XtraEditors.TextEdit();
        this.btnPickAwal = new DevExpress.XtraEditors.SimpleButton();
        this.txtAwal = new DevExpress.XtraEditors.TextEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
        this.btnPriview = new DevExpress.XtraEditors.SimpleButton();
        this.btnTampil = new DevExpress.XtraEditors.SimpleButton();
        this.btnKeluar = new DevExpress.XtraEditors.SimpleButton();
        this.groupControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.cmbXls3.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAkhir.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAwal.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        this.SuspendLayout();
        // 
        // groupControl1
        // 
        this.groupControl1.Controls.Add(this.BtnSemua);
        this.groupControl1.Controls.Add(this.BtnCheck);
        this.groupControl1.Controls.Add(this.labelControl3);
        this.groupControl1.Controls.Add(this.cmbXls3);
        this.groupControl1.Controls.Add(this.btnPickAkhir);
        this.groupControl1.Controls.Add(this.labelControl2);
        this.groupControl1.Controls.Add(this.txtAkhir);
        this.groupControl1.Controls.Add(this.btnPickAwal);
        this.groupControl1.Controls.Add(this.txtAwal);
        this.groupControl1.Controls.Add(this.labelControl1);
        this.groupControl1.Location = new System.Drawing.Point(12, 13);
        this.groupControl1.Name = StringTable.Get(-3954580);
        this.groupControl1.Size = new System.Drawing.Size(435, 149);
        this.groupControl1.TabIndex = 74;
        this.groupControl1.TabStop = false;
        // 
        // BtnSemua
        // 
        this.BtnSemua.Image = ImageResources.GetAllImage();
        this.BtnSemua.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.BtnSemua.Location = new System.Drawing.Point(258, 79);
        this.BtnSemua.Name = StringTable.Get(-3952143);
        this.BtnSemua.Size = new System.Drawing.Size(27, 25);
        this.BtnSemua.TabIndex = 91;
        this.BtnSemua.CheckedChanged += new System.EventHandler(this.BtnSemua_CheckedChanged);
        // 
        // BtnCheck
        // 
        this.BtnCheck.Checked = true;
        this.BtnCheck.Image = ImageResources.GetCheckImage();
        this.BtnCheck.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.BtnCheck.Location = new System.Drawing.Point(231, 79);
        this.BtnCheck.Name = StringTable.Get(-3952154);
        this.BtnCheck.Size = new System.Drawing.Size(27, 25);
        this.BtnCheck.TabIndex = 90;
        this.BtnCheck.CheckedChanged += new System.EventHandler(this.BtnCheck_CheckedChanged);
        // 
        // labelControl3
        // 
        this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl3.Location = new System.Drawing.Point(6, 85);
        this.labelControl3.Name = StringTable.Get(-3997552);
        this.labelControl3.Size = new System.Drawing.Size(90, 13);
        this.labelControl3.TabIndex = 88;
        this.labelControl3.Text = StringTable.Get(-3952170);
        // 
        // cmbXls3
        // 
        this.cmbXls3.Location = new System.Drawing.Point(102, 82);
        this.cmbXls3.Name = StringTable.Get(-3952584);
        this.cmbXls3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cmbXls3.Size = new System.Drawing.Size(123, 20);
        this.cmbXls3.TabIndex = 89;
        // 
        // btnPickAkhir
        // 
        this.btnPickAkhir.Image = ImageResources.GetPickImage();
        this.btnPickAkhir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnPickAkhir.Location = new System.Drawing.Point(390, 35);
        this.btnPickAkhir.Name = StringTable.Get(-3952587);
        this.btnPickAkhir.Size = new System.Drawing.Size(26, 23);
        this.btnPickAkhir.TabIndex = 85;
        this.btnPickAkhir.Click += new System.EventHandler(this.btnTanggal3_Click);
        // 
        // labelControl2
        // 
        this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl2.Location = new System.Drawing.Point(225, 39);
        this.labelControl2.Name = StringTable.Get(-3997570);
        this.labelControl2.Size = new System.Drawing.Size(37, 13);
        this.labelControl2.TabIndex = 84;
        this.labelControl2.Text = StringTable.Get(-3950842);
        // 
        // txtAkhir
        // 
        this.txtAkhir.Location = new System.Drawing.Point(264, 36);
        this.txtAkhir.Name = StringTable.Get(-3952603);
        this.txtAkhir.Size = new System.Drawing.Size(123, 20);
        this.txtAkhir.TabIndex = 83;
        // 
        // btnPickAwal
        // 
        this.btnPickAwal.Image = ImageResources.GetPickImage();
        this.btnPickAwal.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnPickAwal.Location = new System.Drawing.Point(199, 35);
        this.btnPickAwal.Name = StringTable.Get(-3952617);
        this.btnPickAwal.Size = new System.Drawing.Size(26, 23);
        this.btnPickAwal.TabIndex = 82;
        this.btnPickAwal.Click += new System.EventHandler(this.btnTanggal_Click);
        // 
        // txtAwal
        // 
        this.txtAwal.Location = new System.Drawing.Point(73, 36);
        this.txtAwal.Name = StringTable.Get(-3952633);
        this.txtAwal.Size = new System.Drawing.Size(123, 20);
        this.txtAwal.TabIndex = 81;
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(6, 39);
        this.labelControl1.Name = StringTable.Get(-3981611);
        this.labelControl1.Size = new System.Drawing.Size(63, 13);
        this.labelControl1.TabIndex = 70;
        this.labelControl1.Text = StringTable.Get(-3952527);
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.Get(-3979617))));
        this.imageCollection1.Images.SetKeyName(0, StringTable.Get(-3955888));
        // 
        // btnPriview
        // 
        this.btnPriview.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPriview.Appearance.Options.UseFont = true;
        this.btnPriview.Image = ImageResources.GetPreviewImage();
        this.btnPriview.Location = new System.Drawing.Point(465, 49);
        this.btnPriview.Name = StringTable.Get(-3955727);
        this.btnPriview.Size = new System.Drawing.Size(84, 24);
        this.btnPriview.TabIndex = 73;
        this.btnPriview.Text = StringTable.Get(-3990669);
        this.btnPriview.Click += new System.EventHandler(this.btnPriview_Click);
        // 
        // btnTampil
        // 
        this.btnTampil.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnTampil.Appearance.Options.UseFont = true;
        this.btnTampil.Image = ImageResources.GetShowImage();
        this.btnTampil.Location = new System.Drawing.Point(465, 20);
        this.btnTampil.Name = StringTable.Get(-3951014);
        this.btnTampil.Size = new System.Drawing.Size(84, 24);
        this.btnTampil.TabIndex = 4;
        this.btnTampil.Text = StringTable.Get(-3990705);
        this.btnTampil.Click += new System.EventHandler(this.btnTampil_Click);
        // 
        // btnKeluar
        // 
        this.btnKeluar.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnKeluar.Appearance.Options.UseFont = true;
        this.btnKeluar.Image = ImageResources.GetExitImage();
        this.btnKeluar.Location = new System.Drawing.Point(465, 138);
        this.btnKeluar.Name = StringTable.Get(-3992866);
        this.btnKeluar.Size = new System.Drawing.Size(84, 24);
        this.btnKeluar.TabIndex = 1;
        this.btnKeluar.Text = StringTable.Get(-3992887);
        this.btnKeluar.Click += new System.EventHandler(this.btnKeluar_Click);
        // 
        // ExportForm2
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(574, 183);
        this.Controls.Add(this.groupControl1);
        this.Controls.Add(this.btnPriview);
        this.Controls.Add(this.btnTampil);
        this.Controls.Add(this.btnKeluar);
        this.Name = StringTable.Get(-3950503);
        this.Text = StringTable.Get(-3952565);
        this.Load += new System.EventHandler(this.ExportForm2_Load);
        this.groupControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.cmbXls3.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAkhir.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtAwal.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
}
#endregion

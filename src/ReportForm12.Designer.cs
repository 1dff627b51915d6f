using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

public sealed class ReportForm12 : DevExpress.XtraEditors.XtraForm
{
    private System.Data.DataSet dbs = new System.Data.DataSet(StringTable.Get(-3975193));
    private QueryExecutor objRpt;
    private LookUpBinder objga;
    private ReportHelper objp;
    private DateTime bh;
    private DateTime bi;
    private Database cv = new Database();
    private string de = string.Empty;


    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

	public ReportForm12()
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();

        objRpt = new QueryExecutor(SettingsStore.Current);
        objga = new LookUpBinder(SettingsStore.Current);
        objp = new ReportHelper();
        de = StringTable.Get(-3939678);

        cv.Connect();
    }

    #region "Private Sub"

    private void RetrieveReport() 
    {
        DataTable dtabl = new DataTable(StringTable.Get(-3972690));
        string sSQL = StringTable.Get(-3956179) + de + StringTable.Get(-3956099);

        dtabl = cv.QueryTable(sSQL);
        foreach (DataRow dataRow in dtabl.Rows)
        {
            lstRpt.Items.Add(AppUtilities.ToStringOrEmpty(dataRow[StringTable.Get(-3956134)]),0);
        }
        dtabl = null;
    }

    private void FormLoad()
    {
        bh = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        bi = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        bi = bi.AddMonths(1).AddMilliseconds(-1);

        dtdatefrom.EditValue = bh;
        dtdateto.EditValue = bi;
        objga.FillCheckedListItems(clbIgnoreRec);
        RetrieveReport();
        if (!AppSettings.IsExportAllowed)
            btnedit.Enabled = false;
    }

    private void GetDTs()
    {
        bh = dtdatefrom.DateTime;
        bi = dtdateto.DateTime;
    }

    private string getSQL1()
    {
        string sSQL = string.Empty;

        sSQL = StringTable.Get(-3939695) + getUnchecked() + StringTable.Get(-3939987);
        sSQL = sSQL + StringTable.Get(-3939850);

        return sSQL;
    }

    private string getSQL2()
    {
        string sSQL = string.Empty;

        sSQL = StringTable.Get(-3939895) + getUnchecked() + StringTable.Get(-3940204);
        sSQL = sSQL + StringTable.Get(-3940151);

        return sSQL;
    }

    private string getUnchecked()
    {
        string sSQL = string.Empty;

        int i;
        int uncheck = 0;
        for (i = 0; i < clbIgnoreRec.Items.Count; i++)
        {
            if (clbIgnoreRec.Items[i].CheckState == CheckState.Checked)
            {
                sSQL =
                  sSQL + StringTable.Get(-3991583) + clbIgnoreRec.Items[i].Value.ToString() + StringTable.Get(-3963387);
                uncheck = uncheck + 1;
            }
        }

        if (uncheck > 0)
            sSQL = StringTable.Get(-3963278) + sSQL.Substring(0, sSQL.Length - 1) + StringTable.Get(-3962890);
        else
            sSQL = StringTable.Get(-3963282);

        return sSQL;
    }

    private string getDefRep()
    {
        return "";
    }

    private void RetrieveReportData(string sSQL)
    {
        DataTable dtReport;

        string ssid = string.Empty;
        int unchk = 0;

        ssid = sSQL;

        objRpt.SetCommandText(ssid);
        objRpt.AddParameter(StringTable.Get(-3954101), bh);
        objRpt.AddParameter(StringTable.Get(-3953990), bi);

        dtReport = null;
        unchk = objRpt.FillTable(StringTable.Get(-3936480), ref dtReport);

        if (unchk <= 0)
        {
            dbs.Tables.Add(dtReport);
        }
    }

    private void xrdetails()
    {

        DataTable dt = null;
        DataRow dr = null;
        objRpt.SetCommandText(StringTable.Get(-3952382));

        int i;
        i =
               objRpt.FillTable(StringTable.Get(-3978504), ref dt);

        if (i <= 0)
        {
            if (dt == null)
                return;
            dr = dt.Rows[0];

            ProfileTable objds;
            objds = new ProfileTable();
            string date_range = StringTable.Get(-3954318) + bh.ToString(StringTable.Get(-3954333)) + StringTable.Get(-3954350) + bi.ToString(StringTable.Get(-3954333));

            objds.SetCellText(StringTable.Get(-3955100), AppUtilities.ToStringOrEmpty(dr[StringTable.Get(-3992728)]));
            objds.SetCellText(StringTable.Get(-3955127), AppUtilities.ToStringOrEmpty(dr[StringTable.Get(-3954360)]));
            objds.SetCellText(StringTable.Get(-3955019), AppUtilities.ToStringOrEmpty(dr[StringTable.Get(-3954249)]));
            objds.SetCellText(StringTable.Get(-3955033), AppUtilities.ToStringOrEmpty(dr[StringTable.Get(-3954270)]));
            objds.SetCellText(StringTable.Get(-3955043), AppUtilities.ToStringOrEmpty(dr[StringTable.Get(-3954280)]));
            objds.SetCellText(StringTable.Get(-3955064), AppUtilities.ToStringOrEmpty(dr[StringTable.Get(-3954281)]));
            objds.SetCellImage(StringTable.Get(-3955066), AppUtilities.ToImageOrNull(dr[StringTable.Get(-3954304)]));
            objds.SetCellText(StringTable.Get(-3954963), date_range);
            dt = objds.GetTable();
            dbs.Tables.Add(dt);
        }
    }

    private void RunReport()
    {
        if (lstRpt.SelectedIndex == -1)
        {
            return;
        }

        GetDTs();
        dbs.Tables.Clear();
        string qcri = Convert.ToString(lstRpt.SelectedItem);

        if (qcri == StringTable.Get(-3936490))
            RetrieveReportData(getSQL1());
        else if (qcri == StringTable.Get(-3936393))
            RetrieveReportData(getSQL2());
        xrdetails();
    }

    private void btnedit_Click(object sender, System.EventArgs e)
    {
        if (lstRpt.SelectedIndex == -1)
            return;
       
            
        string sl = Convert.ToString(lstRpt.SelectedItem);

        RunReport();

        ReportHelper.OpenReportForm(Application.StartupPath + StringTable.Get(-3955846) + sl + AppSettings.ReportExtension, dbs);
        
    }

    private void btnPrintDir_Click(object sender, System.EventArgs e)
    {
        if (lstRpt.SelectedIndex == -1)
            return;
        string sl = Convert.ToString(lstRpt.SelectedItem);

        RunReport();

        ReportHelper.ShowReportPreview(Application.StartupPath + StringTable.Get(-3955846) + sl + AppSettings.ReportExtension, dbs);

    }

    private void btnclose_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    

    #endregion

    #region "Method"

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
        if (disposing && (components != null))
        {
			components.Dispose();
		}
		base.Dispose( disposing );
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm12));
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.clbIgnoreRec = new DevExpress.XtraEditors.CheckedListBoxControl();
        this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
        this.dtdateto = new DevExpress.XtraEditors.DateEdit();
        this.dtdatefrom = new DevExpress.XtraEditors.DateEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
        this.lstRpt = new DevExpress.XtraEditors.ImageListBoxControl();
        this.btnedit = new DevExpress.XtraEditors.SimpleButton();
        this.btnPrintDir = new DevExpress.XtraEditors.SimpleButton();
        this.btnprev = new DevExpress.XtraEditors.SimpleButton();
        this.groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.clbIgnoreRec)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtdateto.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtdateto.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtdatefrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtdatefrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstRpt)).BeginInit();
        this.SuspendLayout();
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.clbIgnoreRec);
        this.groupBox1.Controls.Add(this.labelControl3);
        this.groupBox1.Controls.Add(this.dtdateto);
        this.groupBox1.Controls.Add(this.dtdatefrom);
        this.groupBox1.Controls.Add(this.labelControl1);
        this.groupBox1.Controls.Add(this.labelControl2);
        this.groupBox1.Location = new System.Drawing.Point(12, 13);
        this.groupBox1.Name = StringTable.Get(-3954580);
        this.groupBox1.Size = new System.Drawing.Size(435, 313);
        this.groupBox1.TabIndex = 74;
        this.groupBox1.TabStop = false;
        // 
        // clbIgnoreRec
        // 
        this.clbIgnoreRec.Location = new System.Drawing.Point(80, 50);
        this.clbIgnoreRec.Name = StringTable.Get(-3936427);
        this.clbIgnoreRec.Size = new System.Drawing.Size(222, 177);
        this.clbIgnoreRec.TabIndex = 127;
        // 
        // labelControl3
        // 
        this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl3.Location = new System.Drawing.Point(7, 54);
        this.labelControl3.Name = StringTable.Get(-3981611);
        this.labelControl3.Size = new System.Drawing.Size(70, 13);
        this.labelControl3.TabIndex = 86;
        this.labelControl3.Text = StringTable.Get(-3936325);
        // 
        // dtdateto
        // 
        this.dtdateto.EditValue = null;
        this.dtdateto.Location = new System.Drawing.Point(271, 24);
        this.dtdateto.Name = StringTable.Get(-3951055);
        this.dtdateto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtdateto.Properties.ValidateOnEnterKey = true;
        this.dtdateto.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtdateto.Size = new System.Drawing.Size(123, 20);
        this.dtdateto.TabIndex = 71;
        // 
        // dtdatefrom
        // 
        this.dtdatefrom.EditValue = null;
        this.dtdatefrom.Location = new System.Drawing.Point(80, 24);
        this.dtdatefrom.Name = StringTable.Get(-3951065);
        this.dtdatefrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtdatefrom.Properties.ValidateOnEnterKey = true;
        this.dtdatefrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtdatefrom.Size = new System.Drawing.Size(123, 20);
        this.dtdatefrom.TabIndex = 70;
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(7, 27);
        this.labelControl1.Name = StringTable.Get(-3997496);
        this.labelControl1.Size = new System.Drawing.Size(70, 13);
        this.labelControl1.TabIndex = 72;
        this.labelControl1.Text = StringTable.Get(-3951081);
        // 
        // labelControl2
        // 
        this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl2.Location = new System.Drawing.Point(219, 27);
        this.labelControl2.Name = StringTable.Get(-3997552);
        this.labelControl2.Size = new System.Drawing.Size(34, 13);
        this.labelControl2.TabIndex = 73;
        this.labelControl2.Text = StringTable.Get(-3950842);
        // 
        // labelControl4
        // 
        this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl4.Location = new System.Drawing.Point(452, 23);
        this.labelControl4.Name = StringTable.Get(-3993656);
        this.labelControl4.Size = new System.Drawing.Size(84, 13);
        this.labelControl4.TabIndex = 110;
        this.labelControl4.Text = StringTable.Get(-3951097);
        // 
        // imageCollection1
        // 
        this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.Get(-3979617))));
        this.imageCollection1.Images.SetKeyName(0, StringTable.Get(-3963138));
        // 
        // lstRpt
        // 
        this.lstRpt.ImageList = this.imageCollection1;
        this.lstRpt.Location = new System.Drawing.Point(453, 42);
        this.lstRpt.Name = StringTable.Get(-3950999);
        this.lstRpt.Size = new System.Drawing.Size(225, 283);
        this.lstRpt.TabIndex = 113;
        // 
        // btnedit
        // 
        this.btnedit.Image = ((System.Drawing.Image)(ImageResources.EditReportIcon()));
        this.btnedit.Location = new System.Drawing.Point(696, 52);
        this.btnedit.Name = StringTable.Get(-3955727);
        this.btnedit.Size = new System.Drawing.Size(84, 24);
        this.btnedit.TabIndex = 73;
        this.btnedit.Text = StringTable.Get(-3990669);
        this.btnedit.Click += new System.EventHandler(this.btnedit_Click);
        // 
        // btnPrintDir
        // 
        this.btnPrintDir.Image = ((System.Drawing.Image)(ImageResources.PrintIcon()));
        this.btnPrintDir.Location = new System.Drawing.Point(696, 23);
        this.btnPrintDir.Name = StringTable.Get(-3951014);
        this.btnPrintDir.Size = new System.Drawing.Size(84, 24);
        this.btnPrintDir.TabIndex = 4;
        this.btnPrintDir.Text = StringTable.Get(-3990705);
        this.btnPrintDir.Click += new System.EventHandler(this.btnPrintDir_Click);
        // 
        // btnprev
        // 
        this.btnprev.Image = ((System.Drawing.Image)(ImageResources.CloseIcon()));
        this.btnprev.Location = new System.Drawing.Point(696, 301);
        this.btnprev.Name = StringTable.Get(-3992866);
        this.btnprev.Size = new System.Drawing.Size(84, 24);
        this.btnprev.TabIndex = 1;
        this.btnprev.Text = StringTable.Get(-3993922);
        this.btnprev.Click += new System.EventHandler(this.btnclose_Click);
        // 
        // ReportForm12
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.lstRpt);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.labelControl4);
        this.Controls.Add(this.btnedit);
        this.Controls.Add(this.btnPrintDir);
        this.Controls.Add(this.btnprev);
        this.Name = StringTable.Get(-3936331);
        this.Text = StringTable.Get(-3936355);
        this.Load += new System.EventHandler(this.ReportForm12_Load);
        this.groupBox1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.clbIgnoreRec)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtdateto.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtdateto.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtdatefrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtdatefrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstRpt)).EndInit();
        this.ResumeLayout(false);

	}
	#endregion
    #region "GUI Event"

    private void ReportForm12_Load(object sender, System.EventArgs e)
    {
        FormLoad();
    }

    #endregion

    private System.Windows.Forms.GroupBox groupBox1;
    private DevExpress.XtraEditors.SimpleButton btnedit;
    private DevExpress.XtraEditors.SimpleButton btnPrintDir;
    private DevExpress.XtraEditors.SimpleButton btnprev;
    private DevExpress.XtraEditors.DateEdit dtdatefrom;
    private DevExpress.XtraEditors.DateEdit dtdateto;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.Utils.ImageCollection imageCollection1;
    private DevExpress.XtraEditors.ImageListBoxControl lstRpt;
    private DevExpress.XtraEditors.CheckedListBoxControl clbIgnoreRec;
    #endregion
}

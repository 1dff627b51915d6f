using System.Data;
using DevExpress.XtraEditors;
using System.Windows.Forms;

internal sealed class BlockCipherTransform : CipherBase, System.IDisposable, System.Security.Cryptography.ICryptoTransform
{
    private CipherDirection direction;
    private bool canReuseTransform = true;
    private bool canTransformMultipleBlocks = false;

    public BlockCipherTransform(int keySize, ref byte[] key, ref byte[] iv, System.Security.Cryptography.CipherMode mode, CipherDirection direction)
    {
        int index = 0;

        while (index < key.Length / 4)
        {
            bek[index] = (((uint)key[(index * 4) + 3]) << 24) | ((uint)key[(index * 4) + 2] << 16) | ((uint)key[(index * 4) + 1] << 8) | key[index * 4];
            index++;
        }
        beo = mode;
        if (beo == System.Security.Cryptography.CipherMode.CBC)
        {
            for (index = 0; index < 4; index++)
                bel[index] = (((uint)iv[(index * 4) + 3]) << 24) | (((uint)iv[(index * 4) + 2]) << 16) |
                    (((uint)iv[(index * 4) + 1]) << 8) | iv[index * 4];
        }
        this.direction = direction;
        bfz(keySize, ref bek);
    }

    public void Dispose()
    {
    }

    public int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
    {
        uint[] block = new uint[4];

        for (int time = 0; time < 4; time++)
            block[time] = (((uint)inputBuffer[time * 4 + 3 + inputOffset]) << 24) | (((uint)inputBuffer[time * 4 + 2 + inputOffset]) << 16) | (((uint)inputBuffer[time * 4 + 1 + inputOffset]) << 8) | inputBuffer[time * 4 + inputOffset];

        if (direction == default(CipherDirection))
            bga(ref block);
        else
            bfz(ref block);

        for (int time = 0; time < 4; time++)
        {
            outputBuffer[time * 4 + outputOffset] = bfz(block[time]);
            outputBuffer[time * 4 + 1 + outputOffset] = bga(block[time]);
            outputBuffer[time * 4 + 2 + outputOffset] = bgb(block[time]);
            outputBuffer[time * 4 + 3 + outputOffset] = bgc(block[time]);
        }

        int result = inputCount;

        return result;
    }



    public byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
    {
        bool t = inputCount > 0;
        byte[] resp;
        if (t)
        {
            int n = inputCount % 16;
            int tam = inputCount - n;
            t = n > 0;
            if (t)
            {
                tam += 16;
            }

            resp = new byte[tam];

            System.Array.Copy(inputBuffer, 0, resp, 0, inputCount);

            for (int c = inputCount; c < tam; c++)
            {
                resp[c] = 0x00;
            }

            for (int off = 0; off < tam; off += 16)
                TransformBlock(resp, off, 16, resp, off);
        }
        else
        {
            resp = new byte[inputCount];
        }
        return resp;
    }

    public bool CanReuseTransform => canReuseTransform;

    public bool CanTransformMultipleBlocks => canTransformMultipleBlocks;

    public int InputBlockSize => bef;

    public int OutputBlockSize => beg;
}

public sealed class ReportForm9 : DevExpress.XtraEditors.XtraForm
{
    private QueryExecutor queryExecutor;
    private LookUpBinder lookUpBinder;
    private ReportHelper reportHelper;
    private System.DateTime startDate;
    private System.DateTime endDate;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.SimpleButton btnPreview;
    private DevExpress.XtraEditors.SimpleButton btnOpenReport;
    private System.Windows.Forms.GroupBox groupPeriod;
    private DevExpress.XtraEditors.LabelControl lblReportType;
    private DevExpress.Utils.ImageCollection imageCollection;
    private DevExpress.XtraEditors.ImageListBoxControl lstReportType;
    private DevExpress.XtraEditors.DateEdit dtpStart;
    private DevExpress.XtraEditors.LabelControl lblStartDate;
    private DevExpress.XtraEditors.LabelControl lblEndDate;
    private DevExpress.XtraEditors.DateEdit dtpEnd;
    private DataSet reportData = new DataSet(StringTable.bju(-3975193));
    private Database database = new Database();
    private string mode = string.Empty;
    private System.ComponentModel.IContainer components = null;

    public ReportForm9()
    {
        InitializeComponent();
        queryExecutor = new QueryExecutor(SettingsStore.Source);
        lookUpBinder = new LookUpBinder(SettingsStore.Source);
        reportHelper = new ReportHelper();
        database.Connect();
        ApplyMode();
    }

    public ReportForm9(string mode)
    {
        InitializeComponent();
        queryExecutor = new QueryExecutor(SettingsStore.Source);
        lookUpBinder = new LookUpBinder(SettingsStore.Source);
        reportHelper = new ReportHelper();
        this.mode = mode;
        database.Connect();
        ApplyMode();
    }

    private void ApplyMode()
    {
        if (mode.Equals(StringTable.bju(-3990146)))
        {
            Text = "All";
            Name = StringTable.bju(-3939015);
        }
        else if (mode.Equals(StringTable.bju(-3990177)))
        {
            Text = "Sale";
            Name = StringTable.bju(-3939052);
        }
        else if (mode.Equals(StringTable.bju(-3990796)))
        {
            Text = "Return";
            Name = StringTable.bju(-3938970);
        }
    }

    private void InitializePeriod()
    {
        startDate = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        endDate = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
        endDate = endDate.AddMonths(1).AddMilliseconds(-1);
        dtpStart.EditValue = startDate;
        dtpEnd.EditValue = endDate;
        if (AppSettings.IsExportAllowed == false)
        {
            btnOpenReport.Enabled = false;
        }
    }

    private string GetAllFilter()
    {
        string txt = "t.TrDate>=@StartDate AND t.TrDate<=@EndDate AND t.TrType=678 and t.Comment1 = 'Panels'";

        return txt;
    }

    private string GetSaleFilter()
    {
        string txt = @"t.TrDate>=@StartDate AND t.TrDate<=@EndDate AND t.PrID IS null AND t.TrType = 678 
                       and t.Comment1 = 'Panels'";

        return txt;
    }

    private string GetReturnFilter()
    {
        string txt = @"t.TrDate>=@StartDate AND t.TrDate<=@EndDate AND t.PrID IS NOT null AND t.TrType = 678 
                       and t.Comment1 = 'Panels'";

        return txt;
    }

    private void LoadDetail(string filter)
    {
        DataTable dt;
        string ss = string.Empty;

        int n = 0;

        ss = "SELECT * FROM Trans t WHERE " + filter;

        queryExecutor.SetCommandText(ss);
        queryExecutor.AddParameter("StartDate", startDate);
        queryExecutor.AddParameter("EndDate", endDate);

        dt = null;

        n = queryExecutor.FillTable(StringTable.bju(-3939758), ref dt);

        if (n > 0)
        {
            return;
        }
        reportData.Tables.Add(dt);
    }

    private void LoadSummary()
    {
        ProfileTable summary;

        DataRow dr;

        DataTable resp = null;
        queryExecutor.SetCommandText(@"
                  SELECT ROUND(SUM(a.qty), 2) totalqty, a.prunit, ROUND(AVG(a.prodprice), 2) totalpricefactory, 
                  ROUND(SUM(a.qty * a.prodprice), 2) totalpricefactorytotal FROM
                  (
                  SELECT t.PrID, t.PrName, t.Qty, t.PrUnit, (t.ItemAmount/(CASE WHEN t.Qty=0 THEN 1 ELSE t.Qty END)) prodprice 
                  FROM Trans t JOIN Product p ON t.PrID=p.PrID) a
                  ");

        int n = queryExecutor.FillTable(StringTable.bju(-3974910), ref resp);

        if (n > 0)
        {
            return;
        }

        if (resp != null)
        {
            dr = resp.Rows[0];
            summary = new ProfileTable();

            string period = "Period " + startDate.ToString("MMMM/yyyy") + " To " + endDate.ToString("MMMM/yyyy");

            summary.SetCellText(StringTable.bju(-3955100), AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3992728)]));
            summary.SetCellText(StringTable.bju(-3955127), AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3954360)]));
            summary.SetCellText(StringTable.bju(-3955013), AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3954363)]));
            summary.SetCellText(StringTable.bju(-3955019), AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3954249)]));
            summary.SetCellText(StringTable.bju(-3955033), AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3954270)]));
            summary.SetCellText(StringTable.bju(-3955043), AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3954280)]));
            summary.SetCellText(StringTable.bju(-3955064), AppUtilities.ToStringOrEmpty(dr[StringTable.bju(-3954281)]));
            summary.SetCellImage(StringTable.bju(-3955066), AppUtilities.ToImageOrNull(dr[StringTable.bju(-3954304)]));
            summary.SetCellText(StringTable.bju(-3954963), period);
            resp = summary.GetTable();

            reportData.Tables.Add(resp);
        }
    }

    private void LoadReportData()
    {
        if (lstReportType.SelectedIndex == -1)
        {
            return;
        }

        startDate = dtpStart.DateTime;
        endDate = dtpEnd.DateTime;
        reportData.Tables.Clear();

        string typ = lstReportType.SelectedItem.ToString();

        switch (typ)
        {
            case "All":
                LoadDetail(GetAllFilter());
                break;
            case "Sale":
                LoadDetail(GetSaleFilter());
                break;
            case "Return":
                LoadDetail(GetReturnFilter());
                break;
        }

        LoadSummary();
    }

    private void ReportForm_Load(object sender, System.EventArgs e)
    {
        InitializePeriod();
    }

    private void btnOpenReport_Click(object sender, System.EventArgs e)
    {
        if (lstReportType.SelectedIndex == -1)
        {
            return;
        }
        string typ = lstReportType.SelectedItem.ToString();

        LoadReportData();

        ReportHelper.OpenReportForm(System.Windows.Forms.Application.StartupPath + "\\Print\\Rpt" + typ + AppSettings.ReportFileExtension, reportData);
    }

    private void btnPreview_Click(object sender, System.EventArgs e)
    {
        if (lstReportType.SelectedIndex == -1)
        {
            return;
        }
        string typ = lstReportType.SelectedItem.ToString();

        LoadReportData();

        ReportHelper.ShowReportPreview(System.Windows.Forms.Application.StartupPath + "\\Print\\Rpt" + typ + AppSettings.ReportFileExtension, reportData);
    }

    private void btnClose_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm9));
        this.groupPeriod = new System.Windows.Forms.GroupBox();
        this.dtpEnd = new DevExpress.XtraEditors.DateEdit();
        this.dtpStart = new DevExpress.XtraEditors.DateEdit();
        this.lblStartDate = new DevExpress.XtraEditors.LabelControl();
        this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
        this.lblReportType = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.lstReportType = new DevExpress.XtraEditors.ImageListBoxControl();
        this.btnOpenReport = new DevExpress.XtraEditors.SimpleButton();
        this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.groupPeriod.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dtpEnd.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpEnd.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpStart.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpStart.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstReportType)).BeginInit();
        this.SuspendLayout();
        // 
        // groupPeriod
        // 
        this.groupPeriod.Controls.Add(this.dtpEnd);
        this.groupPeriod.Controls.Add(this.dtpStart);
        this.groupPeriod.Controls.Add(this.lblStartDate);
        this.groupPeriod.Controls.Add(this.lblEndDate);
        this.groupPeriod.Location = new System.Drawing.Point(14, 14);
        this.groupPeriod.Name = StringTable.bju(-3954580);
        this.groupPeriod.Size = new System.Drawing.Size(507, 337);
        this.groupPeriod.TabIndex = 0;
        this.groupPeriod.TabStop = false;
        // 
        // dtpEnd
        // 
        this.dtpEnd.EditValue = null;
        this.dtpEnd.Location = new System.Drawing.Point(316, 28);
        this.dtpEnd.Name = StringTable.bju(-3951055);
        this.dtpEnd.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dtpEnd.Properties.Appearance.Options.UseFont = true;
        this.dtpEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtpEnd.Properties.ValidateOnEnterKey = true;
        this.dtpEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtpEnd.Size = new System.Drawing.Size(143, 21);
        this.dtpEnd.TabIndex = 3;
        // 
        // dtpStart
        // 
        this.dtpStart.EditValue = null;
        this.dtpStart.Location = new System.Drawing.Point(93, 28);
        this.dtpStart.Name = StringTable.bju(-3951065);
        this.dtpStart.Properties.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dtpStart.Properties.Appearance.Options.UseFont = true;
        this.dtpStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dtpStart.Properties.ValidateOnEnterKey = true;
        this.dtpStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.dtpStart.Size = new System.Drawing.Size(143, 21);
        this.dtpStart.TabIndex = 1;
        // 
        // lblStartDate
        // 
        this.lblStartDate.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblStartDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblStartDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblStartDate.Location = new System.Drawing.Point(8, 31);
        this.lblStartDate.Name = StringTable.bju(-3997496);
        this.lblStartDate.Size = new System.Drawing.Size(82, 14);
        this.lblStartDate.TabIndex = 0;
        this.lblStartDate.Text = StringTable.bju(-3951081);
        // 
        // lblEndDate
        // 
        this.lblEndDate.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblEndDate.Location = new System.Drawing.Point(259, 31);
        this.lblEndDate.Name = StringTable.bju(-3997552);
        this.lblEndDate.Size = new System.Drawing.Size(40, 14);
        this.lblEndDate.TabIndex = 2;
        this.lblEndDate.Text = StringTable.bju(-3993231);
        // 
        // lblReportType
        // 
        this.lblReportType.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblReportType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblReportType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblReportType.Location = new System.Drawing.Point(527, 25);
        this.lblReportType.Name = StringTable.bju(-3993656);
        this.lblReportType.Size = new System.Drawing.Size(98, 14);
        this.lblReportType.TabIndex = 1;
        this.lblReportType.Text = StringTable.bju(-3951097);
        // 
        // imageCollection
        // 
        this.imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.bju(-3979617))));
        this.imageCollection.Images.SetKeyName(0, StringTable.bju(-3955888));
        // 
        // lstReportType
        // 
        this.lstReportType.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lstReportType.Appearance.Options.UseFont = true;
        this.lstReportType.ImageIndexMember = StringTable.bju(-3983504);
        this.lstReportType.ImageList = this.imageCollection;
        this.lstReportType.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageListBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageListBoxItem("Sale", 0),
            new DevExpress.XtraEditors.Controls.ImageListBoxItem("All", 0),
            new DevExpress.XtraEditors.Controls.ImageListBoxItem("Return", 0)});
        this.lstReportType.Location = new System.Drawing.Point(528, 45);
        this.lstReportType.Name = StringTable.bju(-3950999);
        this.lstReportType.Size = new System.Drawing.Size(262, 305);
        this.lstReportType.TabIndex = 2;
        // 
        // btnOpenReport
        // 
        this.btnOpenReport.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnOpenReport.Appearance.Options.UseFont = true;
        this.btnOpenReport.Image = ImageResources.zo();
        this.btnOpenReport.Location = new System.Drawing.Point(812, 57);
        this.btnOpenReport.Name = StringTable.bju(-3955727);
        this.btnOpenReport.Size = new System.Drawing.Size(98, 26);
        this.btnOpenReport.TabIndex = 5;
        this.btnOpenReport.Text = StringTable.bju(-3990669);
        this.btnOpenReport.Click += new System.EventHandler(this.btnOpenReport_Click);
        // 
        // btnPreview
        // 
        this.btnPreview.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPreview.Appearance.Options.UseFont = true;
        this.btnPreview.Image = ImageResources.zm();
        this.btnPreview.Location = new System.Drawing.Point(812, 25);
        this.btnPreview.Name = StringTable.bju(-3951014);
        this.btnPreview.Size = new System.Drawing.Size(98, 26);
        this.btnPreview.TabIndex = 3;
        this.btnPreview.Text = StringTable.bju(-3990705);
        this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
        // 
        // btnClose
        // 
        this.btnClose.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnClose.Appearance.Options.UseFont = true;
        this.btnClose.Image = ImageResources.wu();
        this.btnClose.Location = new System.Drawing.Point(812, 324);
        this.btnClose.Name = StringTable.bju(-3992866);
        this.btnClose.Size = new System.Drawing.Size(98, 26);
        this.btnClose.TabIndex = 6;
        this.btnClose.Text = StringTable.bju(-3992887);
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // ReportForm9
        // 
        this.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.Appearance.Options.UseFont = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(927, 378);
        this.Controls.Add(this.lstReportType);
        this.Controls.Add(this.groupPeriod);
        this.Controls.Add(this.lblReportType);
        this.Controls.Add(this.btnOpenReport);
        this.Controls.Add(this.btnPreview);
        this.Controls.Add(this.btnClose);
        this.Name = StringTable.bju(-3939764);
        this.Text = StringTable.bju(-3939652);
        this.Load += new System.EventHandler(this.ReportForm_Load);
        this.groupPeriod.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dtpEnd.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpEnd.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpStart.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dtpStart.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lstReportType)).EndInit();
        this.ResumeLayout(false);
    }
}

/*
 * Builds a report's DataSet and then previews, prints or opens the report file with it, as a small
 * fixed-size DevExpress dialog. Each of the three constructors stores the inputs one kind of
 * report needs: a source and date, a date-range pair of texts and editors, or a source, date and
 * case key. Every action button calls LoadReportData, which picks a loader by matching reportType
 * and replaces reportData. It then hands ReportHelper a path built from the startup folder and
 * reportName. Preview and print record the action in AppSettings.ExportAction and usually close
 * the dialog, and any close writes a fixed value to AppSettings.dnn.
 */
using System;
using DevExpress.XtraEditors;

public sealed class ExportDialog : DevExpress.XtraEditors.XtraForm
{
    private QueryExecutor queryExecutor;

    /// <summary>
    /// Stays empty when the date-range constructor is used; the date-range branch is the only
    /// loader that doesn't take it.
    /// </summary>
    private string source = string.Empty;

    /// <summary>
    /// Starts as an empty named DataSet; if reportType matches no branch in LoadReportData, this
    /// set (or whatever an earlier click loaded) is what the report helpers receive.
    /// </summary>
    private System.Data.DataSet reportData = new System.Data.DataSet(StringTable.bju(-3975193));


    private string reportType = string.Empty;
    private string reportName = string.Empty;

    private string caseKey = string.Empty;

    /// <summary>
    /// Defaults to the time the dialog object was created, which is what the date-taking loaders
    /// get if the date-range constructor was used.
    /// </summary>
    private System.DateTime reportDate = System.DateTime.Now;

    /// <summary>
    /// Null unless the date-range constructor ran; the dialog keeps references to the caller's
    /// editor controls rather than copies of their dates.
    /// </summary>
    private DevExpress.XtraEditors.DateEdit startDateEdit = null;
    private DevExpress.XtraEditors.DateEdit endDateEdit = null;

    private string firstRangeText = string.Empty;
    private string secondRangeText = string.Empty;


    public ExportDialog(string source, string reportType, string reportName, System.DateTime reportDate)
    {
        InitializeComponent();

        queryExecutor = new QueryExecutor(SettingsStore.Source);

        this.source = source;

        this.reportType = reportType;
        this.reportName = reportName;

        this.reportDate = reportDate;
    }



    /// <summary>
    /// Used for the date-range report: it leaves source empty, caseKey empty and reportDate at
    /// construction time.
    /// </summary>
    public ExportDialog(string reportType, string reportName, string firstRangeText, string secondRangeText,
        DevExpress.XtraEditors.DateEdit startDateEdit,
        DevExpress.XtraEditors.DateEdit endDateEdit
        )
    {
        InitializeComponent();

        queryExecutor = new QueryExecutor(SettingsStore.Source);

        this.reportType = reportType;
        this.reportName = reportName;

        this.startDateEdit = startDateEdit;
        this.endDateEdit = endDateEdit;

        this.firstRangeText = firstRangeText;
        this.secondRangeText = secondRangeText;
    }



    /// <summary>
    /// Same as the first constructor plus caseKey, which only the case-loader branch of
    /// LoadReportData reads.
    /// </summary>
    public ExportDialog(string source, string reportType, string reportName,
        System.DateTime reportDate,
        string caseKey)
    {
        InitializeComponent();

        queryExecutor = new QueryExecutor(SettingsStore.Source);

        this.source = source;
        
        this.reportType = reportType;
        this.reportName = reportName;
        
        this.reportDate = reportDate;
        
        this.caseKey = caseKey;
    }


    /// <summary>
    /// Only the open-report button depends on this flag; preview and print stay enabled either way.
    /// </summary>
    private void ExportDialog_Load(object sender, System.EventArgs e)
    {
        if (!AppSettings.IsExportAllowed)
        {
            this.openReportButton.Enabled = false;
        }
    }


    /// <summary>
    /// Compares reportType against fixed strings in order, and the first match builds its loader
    /// and overwrites reportData. With no match nothing is loaded, so reportType must be one of
    /// these values for fresh data.
    /// </summary>
    private void LoadReportData(string reportName)
    {
        if (this.reportType == StringTable.bju(-3955620))
        {
            ReportDataBuilder2 reportDataBuilder2 = new ReportDataBuilder2(source, this.reportDate);
            this.reportData = reportDataBuilder2.BuildDataSet();
        }
        else if (this.reportType == StringTable.bju(-3955635))
        {
            DataSetLoader dataSetLoader = new DataSetLoader(source);
            this.reportData = dataSetLoader.LoadTables();
        }
        else if (this.reportType == StringTable.bju(-3955533))
        {
            QueryDataLoader queryDataLoader = new QueryDataLoader(source);
            this.reportData = queryDataLoader.LoadDataSet();
        }
        else if (this.reportType == StringTable.bju(-3955552))
        {
            CaseDataLoader caseDataLoader = new CaseDataLoader(source, this.caseKey);
            this.reportData = caseDataLoader.BuildDataSet();
        }
        else if (this.reportType == StringTable.bju(-3955568))
        {
            DataSetLoader2 dataSetLoader2 = new DataSetLoader2(source);
            this.reportData = dataSetLoader2.LoadDataSet();
        }
        else if (this.reportType == StringTable.bju(-3955578))
        {
            DataSetBuilder2 dataSetBuilder2 = new DataSetBuilder2(source, this.reportDate);
            this.reportData = dataSetBuilder2.BuildDataSet();
        }
        else if (this.reportType == StringTable.bju(-3955459))
        {
            DataSetBuilder3 dataSetBuilder3 = new DataSetBuilder3(source, this.reportDate);
            this.reportData = dataSetBuilder3.BuildDataSet();
        }
        else if (this.reportType == StringTable.bju(-3955474))
        {
            ReportDataBuilder reportDataBuilder = new ReportDataBuilder(source, this.reportDate);
            this.reportData = reportDataBuilder.BuildDataSet();
        }
        else if (this.reportType == StringTable.bju(-3955909))
        {
            BalanceReport balanceReport = new BalanceReport(source);
            this.reportData = balanceReport.BuildReportData();
        }
        else if (this.reportType == StringTable.bju(-3955600))
        {
            DataSetBuilder dataSetBuilder = new DataSetBuilder(source);
            this.reportData = dataSetBuilder.BuildDataSet();
        }
        else if (this.reportType == StringTable.bju(-3990146))
        {
            // This branch and the next use the same builder class and differ only in the fixed
            // string passed as the second argument.
            ReportBuilder firstReportBuilder = new ReportBuilder(source, StringTable.bju(-3992547), this.reportDate);
            this.reportData = firstReportBuilder.BuildReport();
        }
        else if (this.reportType == StringTable.bju(-3990177))
        {
            ReportBuilder secondReportBuilder = new ReportBuilder(source, StringTable.bju(-3992563), this.reportDate);
            this.reportData = secondReportBuilder.BuildReport();
        }
        else if (this.reportType == StringTable.bju(-3990796))
        {
            DataSetLoader3 dataSetLoader3 = new DataSetLoader3(source);
            this.reportData = dataSetLoader3.BuildDataSet();
        }
        else if (this.reportType == StringTable.bju(-3955960))
        {
            // Unlike the other branches this loader ignores source and reportDate, working from
            // the range texts and the caller's editors instead.
            DateRangeDataLoader dateRangeDataLoader = new DateRangeDataLoader(firstRangeText, secondRangeText, startDateEdit, endDateEdit);
            this.reportData = dateRangeDataLoader.BuildDataSet();
        }
    }


    /// <summary>
    /// Runs on every close path: this.Close() after preview or print, the close button and the
    /// window's own close box.
    /// </summary>
    private void ExportDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        AppSettings.dnn = StringTable.bju(-3992887);
    }


    private void openReportButton_Click(object sender, System.EventArgs e)
    {
        string reportFile = this.reportName;

        LoadReportData(reportFile);

        // The path is plain concatenation with no separator logic: startup folder, then a fixed
        // string, then reportName, then the configured extension.
        ReportHelper.OpenReportForm(System.Windows.Forms.Application.StartupPath + StringTable.bju(-3955846) + reportFile + AppSettings.ReportFileExtension, this.reportData);
    }


    private void previewButton_Click(object sender, System.EventArgs e)
    {
        string reportFile = this.reportName;

        LoadReportData(reportFile);

        ReportHelper.ShowReportPreview(System.Windows.Forms.Application.StartupPath + StringTable.bju(-3955846) + reportFile + AppSettings.ReportFileExtension, this.reportData);

        // The stored action string is the same table entry used as the preview button's caption.
        AppSettings.ExportAction = StringTable.bju(-3955862);

        // For the case report type the dialog stays open after preview, so the user can still
        // print or open from it.
        if (this.reportType == StringTable.bju(-3955552))
        {
            return;
        }

        this.Close();
    }

    private void printButton_Click(object sender, System.EventArgs e)
    {
        string reportFile = this.reportName;

        LoadReportData(reportFile);

        ReportHelper.PrintReportDirect(System.Windows.Forms.Application.StartupPath + StringTable.bju(-3955846) + reportFile + AppSettings.ReportFileExtension, this.reportData);

        // Likewise the print button's caption string; unlike preview, print always closes the
        // dialog afterwards.
        AppSettings.ExportAction = StringTable.bju(-3955868);

        this.Close();
    }

    /// <summary>
    /// The button's DialogResult is Cancel, so when the dialog is shown modally the click also
    /// closes it and FormClosing writes the same value again.
    /// </summary>
    private void closeButton_Click(object sender, System.EventArgs e)
    {
        AppSettings.dnn = StringTable.bju(-3992887);
    }

    /// <summary>
    /// Preview is the AcceptButton and close the CancelButton, so Enter previews and Escape goes
    /// through the close path.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container ();
        System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ExportDialog));
        
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.previewButton = new DevExpress.XtraEditors.SimpleButton();
        this.closeButton = new DevExpress.XtraEditors.SimpleButton();
        this.printButton = new DevExpress.XtraEditors.SimpleButton();
        this.openReportButton = new DevExpress.XtraEditors.SimpleButton();
        
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        base.SuspendLayout();
        
        this.imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)componentResourceManager.GetObject(StringTable.bju(-3979617));
        this.imageCollection.Images.SetKeyName(0, StringTable.bju(-3955888));
        this.imageCollection.Images.SetKeyName(1, StringTable.bju(-3955897));
        this.imageCollection.Images.SetKeyName(2, StringTable.bju(-3955800));
        
        this.previewButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.previewButton.Appearance.Options.UseFont = true;
        this.previewButton.Image = ImageResources.ym();
        this.previewButton.Location = new System.Drawing.Point(25, 14);
        this.previewButton.Name = StringTable.bju(-3980688);
        this.previewButton.Size = new System.Drawing.Size(108, 27);
        this.previewButton.TabIndex = 1;
        this.previewButton.Text = StringTable.bju(-3955862);
        this.previewButton.Click += this.previewButton_Click;
        
        this.closeButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.closeButton.Appearance.Options.UseFont = true;
        this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.closeButton.Image = ImageResources.wu();
        this.closeButton.Location = new System.Drawing.Point(25, 159);
        this.closeButton.Name = StringTable.bju(-3981592);
        this.closeButton.Size = new System.Drawing.Size(108, 27);
        this.closeButton.TabIndex = 4;
        this.closeButton.Text = StringTable.bju(-3975258);
        this.closeButton.Click += this.closeButton_Click;

        this.printButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.printButton.Appearance.Options.UseFont = true;
        this.printButton.Image = (System.Drawing.Image)componentResourceManager.GetObject(StringTable.bju(-3955811));
        this.printButton.Location = new System.Drawing.Point(25, 47);
        this.printButton.Name = StringTable.bju(-3955834);
        this.printButton.Size = new System.Drawing.Size(108, 27);
        this.printButton.TabIndex = 2;
        this.printButton.Text = StringTable.bju(-3955868);
        this.printButton.Click += this.printButton_Click;

        this.openReportButton.Appearance.Font = new System.Drawing.Font(StringTable.bju(-3981799), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        this.openReportButton.Appearance.Options.UseFont = true;
        this.openReportButton.Image = ImageResources.zo();
        this.openReportButton.Location = new System.Drawing.Point(25, 80);
        this.openReportButton.Name = StringTable.bju(-3955727);
        this.openReportButton.Size = new System.Drawing.Size(108, 27);
        this.openReportButton.TabIndex = 3;
        this.openReportButton.Text = StringTable.bju(-3990669);
        this.openReportButton.Click += this.openReportButton_Click;
        
        base.AcceptButton = this.previewButton;
        base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.CancelButton = this.closeButton;
        base.ClientSize = new System.Drawing.Size(157, 200);
        base.Controls.Add(this.printButton);
        base.Controls.Add(this.openReportButton);
        base.Controls.Add(this.closeButton);
        base.Controls.Add(this.previewButton);
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        base.MaximizeBox = false;
        base.MinimizeBox = false;
        base.Name = StringTable.bju(-3955743);
        base.ShowInTaskbar = false;
        base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = StringTable.bju(-3955755);
        this.Load += this.ExportDialog_Load;
        this.FormClosing += this.ExportDialog_FormClosing;
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit ();
        base.ResumeLayout(false);
    }

    /// <summary>
    /// components holds the image collection; the buttons are child controls and are disposed by
    /// the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private DevExpress.Utils.ImageCollection imageCollection;
    private DevExpress.XtraEditors.SimpleButton closeButton;
    private DevExpress.XtraEditors.SimpleButton previewButton;
    private DevExpress.XtraEditors.SimpleButton openReportButton;
    private DevExpress.XtraEditors.SimpleButton printButton;
    private System.ComponentModel.IContainer components = null;
}

/*
 * A DevExpress WinForms form that collects a date range, two lookup values and a report choice,
 * builds a DataSet from database queries, and hands it to ReportHelper for preview or export.
 * Form_Load fills the filter defaults and the report list. The Preview and Export handlers both
 * call PrepareReportData, which clears the shared reportData set and refills it, first with the
 * selected report's table and then with a profile table. LoadCashierSales makes two passes: query
 * rows are copied into sourceTable, then a sorted view of them is walked to write a running
 * balance into resultTable. Only Export checks the dates against periodStart and periodEnd first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

public sealed class MonthlyReportForm : DevExpress.XtraEditors.XtraForm {
    #region "Private Variables"

    private   QueryExecutor queryExecutor;
    private   LookUpBinder lookUpBinder;

    private   string reportName     = string.Empty;
    private   ReportHelper reportHelper;
    /// <summary>
    /// Shared by every build. PrepareReportData clears it, then LoadCashierSales and LoadProfile
    /// add tables, so after a build it holds only that build's tables.
    /// </summary>
    private   DataSet reportData    = new DataSet(StringTable.Get(-3975193));
    private   Database database     = new Database();

    private string reportTitle      = string.Empty;

    /// <summary>
    /// dateFrom and dateTo are the query range. InitializeFilter sets them to the current month,
    /// and PrepareReportData later overwrites them from the date editors. periodStart and periodEnd
    /// are the bounds that ValidatePeriod compares against.
    /// </summary>
    private   DateTime dateFrom;
    private   DateTime dateTo;
    private   DateTime periodStart;
    private   DateTime periodEnd;

    /// <summary>
    /// sourceTable holds the raw query rows. resultTable has the same columns and receives the rows
    /// with their computed balances.
    /// </summary>
    DataTable sourceTable;        
    DataTable resultTable;
    DevExpress.XtraEditors.SimpleButton btnClose;
    DevExpress.XtraEditors.SimpleButton btnPreview;
    DevExpress.XtraEditors.SimpleButton btnExport;
    private System.Windows.Forms.GroupBox grpFilter;
    private DevExpress.XtraEditors.LabelControl lblCashierFrom;
    private DevExpress.XtraEditors.SimpleButton btnFindCashierFrom;
    private DevExpress.XtraEditors.LookUpEdit leCashierFrom;
    private DevExpress.XtraEditors.LabelControl lblReportList;
    DevExpress.Utils.ImageCollection imageCollection;
    private DevExpress.XtraEditors.ImageListBoxControl ilbReport;
    private DevExpress.XtraEditors.LabelControl lblCashierTo;
    DevExpress.XtraEditors.SimpleButton btnFindCashierTo;
    private DevExpress.XtraEditors.LookUpEdit leCashierTo;
    private DevExpress.XtraEditors.DateEdit deDateFrom;
    private DevExpress.XtraEditors.LabelControl lblDateFrom;
    private DevExpress.XtraEditors.LabelControl lblDateTo;
    private DevExpress.XtraEditors.LabelControl lblPeriodInfo;
    private DevExpress.XtraEditors.DateEdit deDateTo;

    private System.ComponentModel.IContainer components = null;
    #endregion

    #region "Constructor"
    public MonthlyReportForm() {
        InitializeComponent();            
        queryExecutor = new QueryExecutor(SettingsStore.Current);
        lookUpBinder = new LookUpBinder(SettingsStore.Current);
        reportName = AppSettings.DefaultReportName;
        reportHelper = new ReportHelper();
        reportTitle = StringTable.Get(-3941075);
    }
    #endregion

    #region "Private Methods"
    /// <summary>
    /// The item text must match the string that PrepareReportData compares the selection against.
    /// It is also used as the report file name in the path built by the button handlers. Image
    /// index 0 is the single image keyed in InitializeComponent.
    /// </summary>
    private void AddReportsToList() {
        ilbReport.Items.Add(StringTable.Get(-3941111), 0);
    }

    /// <summary>
    /// Rebuilt on each load, so earlier rows are dropped. It has ten columns: one int, one DateTime
    /// and three double; the rest default to string.
    /// </summary>
    private void CreateTables() {
        sourceTable = null;
        sourceTable = new DataTable(StringTable.Get(-3944333));
        sourceTable.Columns.Add(StringTable.Get(-3959858));
        sourceTable.Columns.Add(StringTable.Get(-3992728));
        sourceTable.Columns.Add(StringTable.Get(-3960258));
        sourceTable.Columns.Add(StringTable.Get(-3960277), typeof(int));
        sourceTable.Columns.Add(StringTable.Get(-3960284));
        sourceTable.Columns.Add(StringTable.Get(-3992807), typeof(DateTime));
        sourceTable.Columns.Add(StringTable.Get(-3993072));
        sourceTable.Columns.Add(StringTable.Get(-3991594), typeof(double));
        sourceTable.Columns.Add(StringTable.Get(-3991614), typeof(double));
        sourceTable.Columns.Add(StringTable.Get(-3951332), typeof(double));
        // The copy is taken while the table is still empty, so resultTable gets the same schema
        // and no rows.
        resultTable = sourceTable.Copy();
    }

    private void InitializeFilter() {
        // Sets the default range to the current month. dateFrom is the first day at midnight.
        // dateTo is the first day of the next month minus one millisecond, which is the last day
        // at 23:59:59.999.
        dateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dateTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dateTo = dateTo.AddMonths(1).AddMilliseconds(-1);
        
        deDateFrom.EditValue = dateFrom;
        deDateTo.EditValue = dateTo;

        lookUpBinder.LoadLookUpWithDateRow(leCashierFrom);
        lookUpBinder.LoadLookUpWithDateRow(leCashierTo);

        AddReportsToList();

        // When exporting is not allowed, the button is disabled; preview stays available.
        if (!AppSettings.IsExportAllowed) {
            btnExport.Enabled = false;
        }
    }

    private void RefreshPeriod() {
    }

    /// <summary>
    /// Passes only if both editor dates are on or after periodStart and the end date is on or
    /// before periodEnd. The start date is not compared with periodEnd or with the end date. On
    /// failure it warns the user and appends lblPeriodInfo's text. Only btnExport_Click calls it.
    /// </summary>
    private bool ValidatePeriod() {
        DateTime ldtTanggalPostingSaatIni = deDateFrom.DateTime;
        DateTime ldtTanggalCetakTerakhir = deDateTo.DateTime;
        bool lbValid = false;

        RefreshPeriod();
        if ((periodStart <= ldtTanggalPostingSaatIni && periodStart <= ldtTanggalCetakTerakhir) && (ldtTanggalCetakTerakhir <= periodEnd)) {
            lbValid = true;
        }
        else {
            MessageBox.Show(StringTable.Get(-3960209) + lblPeriodInfo.Text, Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            lbValid = false;
        }

        return lbValid;
    }

    private string GetWarningMessage() {
        return string.Empty;
    }

    /// <summary>
    /// Returns a message only when both lookups have non-blank text, and an empty string otherwise.
    /// </summary>
    private string GetRangeMessage() {
        string message = string.Empty;            
        if ( !(leCashierFrom.Text.Trim().Equals(string.Empty) || (leCashierTo.Text.Trim().Equals(string.Empty))) ) {
            message = StringTable.Get(-3960145);
        }

        return message;
    }

    private void LoadCashierSales() {
        CreateTables();

        double lnPH = 0;
        double lnPK = 0;

        string lsTipeTransaksi = string.Empty;

        // The query gets four parameters: the date range fields, which PrepareReportData must set
        // first, and the raw EditValue of each lookup.
        queryExecutor.SetCommandText(StringTable.Get(-3941021));
        queryExecutor.AddParameter(StringTable.Get(-3960601), (object)dateFrom);
        queryExecutor.AddParameter(StringTable.Get(-3960624), (object)dateTo);
        queryExecutor.AddParameter(StringTable.Get(-3954032), leCashierFrom.EditValue);
        queryExecutor.AddParameter(StringTable.Get(-3954046), leCashierTo.EditValue);;

        var lnQ = 0;
        DataTable ldt = null;
        // A positive return from FillTable ends the method before any rows are copied. In that
        // case no result table reaches reportData, and only LoadProfile's table follows.
        lnQ = queryExecutor.FillTable(StringTable.Get(-3960638), ref ldt);
        if (lnQ > 0) {
            return;
        }

        // Null cells become empty strings or 0 through the AppUtilities converters. The balance
        // column is written as 0 here and is computed in the second pass.
        foreach (DataRow ldr in ldt.Rows) {
            lsTipeTransaksi = AppUtilities.ToStringOrEmpty(ldr[StringTable.Get(-3959858)]);
            lnPH = AppUtilities.ToDoubleOrZero(ldr[StringTable.Get(-3991594)]);
            lnPK = AppUtilities.ToDoubleOrZero(ldr[StringTable.Get(-3991614)]);

            var ldrx = sourceTable.NewRow();
            ldrx[StringTable.Get(-3959858)] = lsTipeTransaksi;
            ldrx[StringTable.Get(-3992728)] = AppUtilities.ToStringOrEmpty(ldr[StringTable.Get(-3992728)]);
            ldrx[StringTable.Get(-3960258)] = string.Empty;
            ldrx[StringTable.Get(-3960277)] = 0;
            ldrx[StringTable.Get(-3960284)] = AppUtilities.ToStringOrEmpty(ldr[StringTable.Get(-3960284)]);
            ldrx[StringTable.Get(-3992807)] = AppUtilities.ToNullableDate(ldr[StringTable.Get(-3992807)]);
            ldrx[StringTable.Get(-3993072)] = AppUtilities.ToStringOrEmpty(ldr[StringTable.Get(-3993072)]);
            ldrx[StringTable.Get(-3991594)] = lnPH;
            ldrx[StringTable.Get(-3991614)] = lnPK;
            ldrx[StringTable.Get(-3951332)] = 0;
            sourceTable.Rows.Add(ldrx);

        }

        // The grouping in the next loop resets the balance whenever the first column changes. It
        // works only if this sort keeps rows with the same first-column value next to each other.
        var ldv = new DataView(sourceTable);
        ldv.AllowEdit = true;
        ldv.Sort = StringTable.Get(-3956941);
        
        string lsNamaBarang = string.Empty;
        string lsNamaBarangTampil = string.Empty;
        double lnSaldoTampil = 0;
        string lsTipeTransaksiPreview = string.Empty;

        foreach (DataRowView ldrv in ldv) {
            lsNamaBarang = AppUtilities.ToStringOrEmpty(ldrv[StringTable.Get(-3959858)]);
            AppUtilities.ToStringOrEmpty(ldrv[StringTable.Get(-3960284)]);
            lsTipeTransaksiPreview = AppUtilities.ToStringOrEmpty(ldrv[StringTable.Get(-3993072)]);

            lnPH = 0;
            lnPK = 0;
            lnPH = AppUtilities.ToDoubleOrZero(ldrv[StringTable.Get(-3991594)]);
            lnPK = AppUtilities.ToDoubleOrZero(ldrv[StringTable.Get(-3991614)]);

            // When a new group starts, the balance restarts at 0.
            if (!(lsNamaBarang.Equals(lsNamaBarangTampil))) {
                lnSaldoTampil = 0;
                lsNamaBarangTampil = lsNamaBarang;
            }

            // For rows whose type column equals the marker string, the balance is reset to that
            // row's balance cell, which the first pass filled with 0.
            if (lsTipeTransaksiPreview.Equals(StringTable.Get(-3956973))) {
                lnSaldoTampil = AppUtilities.ToDoubleOrZero(ldrv[StringTable.Get(-3951332)]);
            }

            // A credit is applied only when the debit is not positive. For example, rows with
            // (100, 0), (0, 30) and (50, 20) give balances of 100, 70 and 150.
            if (lnPH > 0) {
                lnSaldoTampil += lnPH;
            }
            else if (lnPK > 0) {
                lnSaldoTampil -= lnPK;
            }

            var ldrx = resultTable.NewRow();
            ldrx[StringTable.Get(-3959858)] = lsNamaBarang;
            ldrx[StringTable.Get(-3992728)] = AppUtilities.ToStringOrEmpty(ldrv[StringTable.Get(-3992728)]);
            ldrx[StringTable.Get(-3960258)] = AppUtilities.ToStringOrEmpty(ldrv[StringTable.Get(-3960258)]);
            ldrx[StringTable.Get(-3960277)] = 0;
            ldrx[StringTable.Get(-3960284)] = AppUtilities.ToStringOrEmpty(ldrv[StringTable.Get(-3960284)]);
            ldrx[StringTable.Get(-3992807)] = AppUtilities.ToNullableDate(ldrv[StringTable.Get(-3992807)]);
            ldrx[StringTable.Get(-3993072)] = AppUtilities.ToStringOrEmpty(ldrv[StringTable.Get(-3993072)]);
            ldrx[StringTable.Get(-3991594)] = lnPH;
            ldrx[StringTable.Get(-3991614)] = lnPK;
            ldrx[StringTable.Get(-3951332)] = lnSaldoTampil;
            resultTable.Rows.Add(ldrx);
        }

        sourceTable = null;
        // Safe to add only because PrepareReportData cleared the set, since a DataSet rejects a
        // second table with the same name.
        reportData.Tables.Add(resultTable);
    }

    /// <summary>
    /// Reads only the first row of the profile query, so an empty result makes Rows[0] throw. Its
    /// fields, an image and a period text are copied into a ProfileTable, and the table built from
    /// that is added to reportData.
    /// </summary>
    private void LoadProfile() {
        queryExecutor.SetCommandText(StringTable.Get(-3975770));
        DataTable ldt = null;
        queryExecutor.FillTable(StringTable.Get(-3975795), ref ldt);

        ProfileTable profile = new ProfileTable();
        DataRow ldr0 = ldt.Rows[0];

        // The period text is a prefix, then dateFrom, then a separator, then dateTo, with both
        // dates formatted with the same format string.
        string lsPeriodeStrip = StringTable.Get(-3954318) + dateFrom.ToString(StringTable.Get(-3954333)) + StringTable.Get(-3954350) + dateTo.ToString(StringTable.Get(-3954333));

        profile.SetCellText(StringTable.Get(-3955100), AppUtilities.ToStringOrEmpty(ldr0[StringTable.Get(-3992728)]));
        profile.SetCellText(StringTable.Get(-3955127), AppUtilities.ToStringOrEmpty(ldr0[StringTable.Get(-3954360)]));
        profile.SetCellText(StringTable.Get(-3955013), AppUtilities.ToStringOrEmpty(ldr0[StringTable.Get(-3954363)]));
        profile.SetCellText(StringTable.Get(-3955019), AppUtilities.ToStringOrEmpty(ldr0[StringTable.Get(-3954249)]));
        profile.SetCellText(StringTable.Get(-3955033), AppUtilities.ToStringOrEmpty(ldr0[StringTable.Get(-3954270)]));
        profile.SetCellText(StringTable.Get(-3955043), AppUtilities.ToStringOrEmpty(ldr0[StringTable.Get(-3954280)]));
        profile.SetCellText(StringTable.Get(-3955064), AppUtilities.ToStringOrEmpty(ldr0[StringTable.Get(-3954281)]));
        profile.SetCellImage(StringTable.Get(-3955066), AppUtilities.ToImageOrNull(ldr0[StringTable.Get(-3954304)]));
        profile.SetCellText(StringTable.Get(-3954963), lsPeriodeStrip);
        ldt = profile.GetTable();
       
        reportData.Tables.Add(ldt);
    }

    /// <summary>
    /// With no selection it returns immediately and leaves reportData as it was. Otherwise it
    /// copies the editor dates, clears the set, loads the report table if the selection matches,
    /// and then loads the profile for any selection.
    /// </summary>
    private void PrepareReportData() {

        if (ilbReport.SelectedIndex == -1) {
            return;
        }

        dateFrom = deDateFrom.DateTime;
        dateTo = deDateTo.DateTime;
        reportData.Tables.Clear();

        string selectedReport = ((object)(ilbReport.SelectedItem)).ToString();
        if (selectedReport == StringTable.Get(-3941111)) {
            LoadCashierSales();
        }

        LoadProfile();
    }
    #endregion

    #region Event Handler
    private void Form_Load(object sender, EventArgs e) {
        InitializeFilter();
    }

    /// <summary>
    /// The report path is StartupPath, a fixed folder part, the selected item's text and the
    /// configured extension. Nothing is built unless a report is selected and ValidatePeriod
    /// passes.
    /// </summary>
    private void btnExport_Click(object sender, EventArgs e) {
        if (ilbReport.SelectedIndex == -1) {
            return;
        }

        bool lb = ValidatePeriod();
        if (!lb) {
            return;
        }

        string lsReportName;
        lsReportName = ((object)(ilbReport.SelectedItem)).ToString();
        PrepareReportData();
        ReportHelper.OpenReportForm(System.Windows.Forms.Application.StartupPath + StringTable.Get(-3955846) + lsReportName + AppSettings.ReportFileExtension, reportData);
    }

    /// <summary>
    /// Same as export, but without the period check.
    /// </summary>
    private void btnPreview_Click(object sender, EventArgs e) {
        if (ilbReport.SelectedIndex == -1) {
            return;
        }

        string lsReportName;
        lsReportName = ((object)(ilbReport.SelectedItem)).ToString();
        PrepareReportData();
        ReportHelper.ShowReportPreview(System.Windows.Forms.Application.StartupPath + StringTable.Get(-3955846) + lsReportName + AppSettings.ReportFileExtension, reportData);
    }

    private void btnClose_Click(object sender, EventArgs e) {
        Close();
    }

    /// <summary>
    /// After the search fills the first lookup, the second gets that lookup's display Text, whereas
    /// the change handler below copies the EditValue instead.
    /// </summary>
    private void btnFindCashierFrom_Click(object sender, EventArgs e) {
        reportHelper.SetEditValueByKey(leCashierFrom, StringTable.Get(-3955654));
        leCashierTo.EditValue = leCashierFrom.Text;
    }
    
    /// <summary>
    /// Every change to the first lookup overwrites the second, so the second must be chosen after
    /// the first to get a range.
    /// </summary>
    private void leCashierFrom_EditValueChanged(object sender, EventArgs e) {
        leCashierTo.EditValue = leCashierFrom.EditValue;
    }

    private void btnFindCashierTo_Click(object sender, EventArgs e) {
        reportHelper.SetEditValueByKey(leCashierTo, StringTable.Get(-3955654));
    }

    private void deDateFrom_EditValueChanged(object sender, EventArgs e) {
        RefreshPeriod();
    }
    #endregion

    #region "Designer"
    /// <summary>
    /// Standard designer disposal. components owns imageCollection.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. Control names and captions come from StringTable. It wires the Load, Click
    /// and EditValueChanged handlers above, and gives imageCollection the one keyed image that
    /// AddReportsToList refers to by index 0.
    /// </summary>
    private void InitializeComponent() {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonthlyReportForm));
        this.grpFilter = new System.Windows.Forms.GroupBox();
        this.deDateTo = new DevExpress.XtraEditors.DateEdit();
        this.lblPeriodInfo = new DevExpress.XtraEditors.LabelControl();
        this.deDateFrom = new DevExpress.XtraEditors.DateEdit();
        this.lblDateFrom = new DevExpress.XtraEditors.LabelControl();
        this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
        this.lblCashierTo = new DevExpress.XtraEditors.LabelControl();
        this.btnFindCashierTo = new DevExpress.XtraEditors.SimpleButton();
        this.leCashierTo = new DevExpress.XtraEditors.LookUpEdit();
        this.btnFindCashierFrom = new DevExpress.XtraEditors.SimpleButton();
        this.leCashierFrom = new DevExpress.XtraEditors.LookUpEdit();
        this.lblCashierFrom = new DevExpress.XtraEditors.LabelControl();
        this.lblReportList = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.ilbReport = new DevExpress.XtraEditors.ImageListBoxControl();
        this.btnExport = new DevExpress.XtraEditors.SimpleButton();
        this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.grpFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.deDateTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.deDateTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.leCashierTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.leCashierFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ilbReport)).BeginInit();
        this.SuspendLayout();
        // 
        // grpFilter
        // 
        this.grpFilter.Controls.Add(this.deDateTo);
        this.grpFilter.Controls.Add(this.lblPeriodInfo);
        this.grpFilter.Controls.Add(this.deDateFrom);
        this.grpFilter.Controls.Add(this.lblDateFrom);
        this.grpFilter.Controls.Add(this.lblDateTo);
        this.grpFilter.Controls.Add(this.lblCashierTo);
        this.grpFilter.Controls.Add(this.btnFindCashierTo);
        this.grpFilter.Controls.Add(this.leCashierTo);
        this.grpFilter.Controls.Add(this.btnFindCashierFrom);
        this.grpFilter.Controls.Add(this.leCashierFrom);
        this.grpFilter.Controls.Add(this.lblCashierFrom);
        this.grpFilter.Location = new System.Drawing.Point(12, 13);
        this.grpFilter.Name = StringTable.Get(-3954580);
        this.grpFilter.Size = new System.Drawing.Size(435, 313);
        this.grpFilter.TabIndex = 0;
        this.grpFilter.TabStop = false;
        // 
        // deDateTo
        // 
        this.deDateTo.EditValue = null;
        this.deDateTo.Location = new System.Drawing.Point(271, 26);
        this.deDateTo.Name = StringTable.Get(-3951055);
        this.deDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.deDateTo.Properties.ValidateOnEnterKey = true;
        this.deDateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.deDateTo.Size = new System.Drawing.Size(123, 20);
        this.deDateTo.TabIndex = 3;
        // 
        // lblPeriodInfo
        // 
        this.lblPeriodInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPeriodInfo.Location = new System.Drawing.Point(51, 92);
        this.lblPeriodInfo.Name = StringTable.Get(-3978588);
        this.lblPeriodInfo.Size = new System.Drawing.Size(343, 13);
        this.lblPeriodInfo.TabIndex = 4;
        this.lblPeriodInfo.Text = StringTable.Get(-3981584);
        this.lblPeriodInfo.Visible = false;
        // 
        // deDateFrom
        // 
        this.deDateFrom.EditValue = null;
        this.deDateFrom.Location = new System.Drawing.Point(80, 26);
        this.deDateFrom.Name = StringTable.Get(-3951065);
        this.deDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.deDateFrom.Properties.ValidateOnEnterKey = true;
        this.deDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
        this.deDateFrom.Size = new System.Drawing.Size(123, 20);
        this.deDateFrom.TabIndex = 1;
        this.deDateFrom.EditValueChanged += new System.EventHandler(this.deDateFrom_EditValueChanged);
        // 
        // lblDateFrom
        // 
        this.lblDateFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblDateFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDateFrom.Location = new System.Drawing.Point(7, 29);
        this.lblDateFrom.Name = StringTable.Get(-3997496);
        this.lblDateFrom.Size = new System.Drawing.Size(70, 13);
        this.lblDateFrom.TabIndex = 0;
        this.lblDateFrom.Text = StringTable.Get(-3951081);
        // 
        // lblDateTo
        // 
        this.lblDateTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblDateTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblDateTo.Location = new System.Drawing.Point(234, 29);
        this.lblDateTo.Name = StringTable.Get(-3997552);
        this.lblDateTo.Size = new System.Drawing.Size(34, 13);
        this.lblDateTo.TabIndex = 2;
        this.lblDateTo.Text = StringTable.Get(-3950842);
        // 
        // lblCashierTo
        // 
        this.lblCashierTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblCashierTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCashierTo.Location = new System.Drawing.Point(234, 60);
        this.lblCashierTo.Name = StringTable.Get(-3997513);
        this.lblCashierTo.Size = new System.Drawing.Size(34, 13);
        this.lblCashierTo.TabIndex = 8;
        this.lblCashierTo.Text = StringTable.Get(-3950842);
        // 
        // btnFindCashierTo
        // 
        this.btnFindCashierTo.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-3959888))));
        this.btnFindCashierTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnFindCashierTo.Location = new System.Drawing.Point(397, 56);
        this.btnFindCashierTo.Name = StringTable.Get(-3959093);
        this.btnFindCashierTo.Size = new System.Drawing.Size(26, 23);
        this.btnFindCashierTo.TabIndex = 10;
        this.btnFindCashierTo.Click += new System.EventHandler(this.btnFindCashierTo_Click);
        // 
        // leCashierTo
        // 
        this.leCashierTo.Location = new System.Drawing.Point(271, 57);
        this.leCashierTo.Name = StringTable.Get(-3959496);
        this.leCashierTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.leCashierTo.Properties.NullText = string.Empty;
        this.leCashierTo.Size = new System.Drawing.Size(123, 20);
        this.leCashierTo.TabIndex = 9;
        // 
        // btnFindCashierFrom
        // 
        this.btnFindCashierFrom.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(-3951796))));
        this.btnFindCashierFrom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnFindCashierFrom.Location = new System.Drawing.Point(206, 56);
        this.btnFindCashierFrom.Name = StringTable.Get(-3951689);
        this.btnFindCashierFrom.Size = new System.Drawing.Size(26, 23);
        this.btnFindCashierFrom.TabIndex = 7;
        this.btnFindCashierFrom.Click += new System.EventHandler(this.btnFindCashierFrom_Click);
        // 
        // leCashierFrom
        // 
        this.leCashierFrom.Location = new System.Drawing.Point(80, 57);
        this.leCashierFrom.Name = StringTable.Get(-3959509);
        this.leCashierFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.leCashierFrom.Properties.NullText = string.Empty;
        this.leCashierFrom.Size = new System.Drawing.Size(123, 20);
        this.leCashierFrom.TabIndex = 6;
        this.leCashierFrom.EditValueChanged += new System.EventHandler(this.leCashierFrom_EditValueChanged);
        // 
        // lblCashierFrom
        // 
        this.lblCashierFrom.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCashierFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCashierFrom.Location = new System.Drawing.Point(7, 61);
        this.lblCashierFrom.Name = StringTable.Get(-3981755);
        this.lblCashierFrom.Size = new System.Drawing.Size(70, 13);
        this.lblCashierFrom.TabIndex = 5;
        this.lblCashierFrom.Text = StringTable.Get(-3934074);
        // 
        // lblReportList
        // 
        this.lblReportList.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblReportList.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblReportList.Location = new System.Drawing.Point(452, 23);
        this.lblReportList.Name = StringTable.Get(-3993656);
        this.lblReportList.Size = new System.Drawing.Size(84, 13);
        this.lblReportList.TabIndex = 1;
        this.lblReportList.Text = StringTable.Get(-3951097);
        // 
        // imageCollection
        // 
        this.imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject(StringTable.Get(-3979617))));
        this.imageCollection.Images.SetKeyName(0, StringTable.Get(-3955888));
        // 
        // ilbReport
        // 
        this.ilbReport.ImageList = this.imageCollection;
        this.ilbReport.Location = new System.Drawing.Point(453, 42);
        this.ilbReport.Name = StringTable.Get(-3950999);
        this.ilbReport.Size = new System.Drawing.Size(225, 283);
        this.ilbReport.TabIndex = 2;
        // 
        // btnExport
        // 
        this.btnExport.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnExport.Appearance.Options.UseFont = true;
        this.btnExport.Image = ImageResources.GetExportImage();
        this.btnExport.Location = new System.Drawing.Point(696, 52);
        this.btnExport.Name = StringTable.Get(-3955727);
        this.btnExport.Size = new System.Drawing.Size(84, 24);
        this.btnExport.TabIndex = 4;
        this.btnExport.Text = StringTable.Get(-3990669);
        this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
        // 
        // btnPreview
        // 
        this.btnPreview.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPreview.Appearance.Options.UseFont = true;
        this.btnPreview.Image = ImageResources.GetPreviewImage();
        this.btnPreview.Location = new System.Drawing.Point(696, 23);
        this.btnPreview.Name = StringTable.Get(-3951014);
        this.btnPreview.Size = new System.Drawing.Size(84, 24);
        this.btnPreview.TabIndex = 3;
        this.btnPreview.Text = StringTable.Get(-3990705);
        this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
        // 
        // btnClose
        // 
        this.btnClose.Appearance.Font = new System.Drawing.Font(StringTable.Get(-3981799), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnClose.Appearance.Options.UseFont = true;
        this.btnClose.Image = ImageResources.GetCloseImage();
        this.btnClose.Location = new System.Drawing.Point(696, 301);
        this.btnClose.Name = StringTable.Get(-3992866);
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 5;
        this.btnClose.Text = StringTable.Get(-3992887);
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // MonthlyReportForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 351);
        this.Controls.Add(this.ilbReport);
        this.Controls.Add(this.grpFilter);
        this.Controls.Add(this.lblReportList);
        this.Controls.Add(this.btnExport);
        this.Controls.Add(this.btnPreview);
        this.Controls.Add(this.btnClose);
        this.Name = StringTable.Get(-3941622);
        this.Text = StringTable.Get(-3941513);
        this.Load += new System.EventHandler(this.Form_Load);
        this.grpFilter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.deDateTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.deDateTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.leCashierTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.leCashierFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ilbReport)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
}

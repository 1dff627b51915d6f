/*
 * Runs a report launcher window. On load it sets default filters and lists the report names
 * returned for one report group. Preview and Open both rebuild a shared DataSet from the selected
 * name. One of three query builders joins a select part, a WHERE part built from the non-blank
 * filters, a grouping part and an ORDER BY taken from the sort controls. The query runs with every
 * filter bound as a parameter, and a one-row header table is added after its result. The DataSet
 * goes to the report helper with a file path built from the report name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

public sealed class ReportForm25 : XtraForm
{
    #region Variables

    /// <summary>
    /// Shared by the report query and the header query, so each use sets its own command text
    /// before binding parameters.
    /// </summary>
    private QueryExecutor queryExecutor;
    private LookUpBinder lookUpBinder;
    private ReportHelper reportHelper;
    /// <summary>
    /// Set to the current month by ResetFilter and re-read from the date editors by GetArguments;
    /// used as query parameters and in the header period text.
    /// </summary>
    private DateTime dateFrom;
    private DateTime dateTo;
    /// <summary>
    /// Cleared and refilled on each Preview or Open, then handed to the report helper; it holds the
    /// ReportData table, when filled, followed by the header table.
    /// </summary>
    private DataSet dataSet = new DataSet("DS");
    private Database database = new Database();
    /// <summary>
    /// Spliced into the report list query to choose which report names appear.
    /// </summary>
    private string reportGroup = string.Empty;
    private IContainer components = null;

    private SimpleButton btnClose;
    private SimpleButton btnPreview;
    private SimpleButton btnOpen;
    private GroupBox grpFilter;
    private DateEdit deDateTo;
    private DateEdit deDateFrom;
    private LabelControl lblPeriod;
    private LabelControl lblPeriodTo;
    private LabelControl lblItem;
    private LabelControl lblItemTo;
    private SimpleButton btnFindItemTo;
    private LookUpEdit luItemTo;
    private SimpleButton btnFindItemFrom;
    private LookUpEdit luItemFrom;
    private SimpleButton btnFindGroup;
    private LookUpEdit luGroup;
    private LabelControl lblGroup;
    private LabelControl lblReports;
    private ImageCollection imageCollection;
    private ImageListBoxControl lbReports;
    private LabelControl lblType;
    private ComboBoxEdit cbType;
    private LabelControl lblOptions;
    private CheckButton btnOrderAsc;
    private CheckButton btnOrderDesc;
    private LabelControl lblOrderBy;
    private ComboBoxEdit cbOrderBy;
    private CheckEdit chkOption1;
    private CheckEdit chkOption2;
    private CheckEdit chkOption3;
    private CheckEdit chkOption4;
    private LabelControl lblExtra;
    private ComboBoxEdit cbExtra;
    private SimpleButton btnFindCodeTo;
    private LabelControl lblCodeTo;
    private TextEdit teCodeTo;
    private SimpleButton btnFindCodeFrom;
    private TextEdit teCodeFrom;
    private LabelControl lblCode;

    #endregion

    #region Constructor

    public ReportForm25()
    {
        // Controls must exist before the Load handler fills them.
        InitializeComponent();

        queryExecutor = new QueryExecutor(SettingsStore.Current);
        lookUpBinder = new LookUpBinder(SettingsStore.Current);
        reportHelper = new ReportHelper();
        reportGroup = "REPORT_GROUP";
        // Connected here because the Load handler queries this database for the report list.
        database.Connect();
    }

    #endregion

    #region Methods

    /// <summary>
    /// Maps the sort combo's display text to a column name, and any other text falls back to the
    /// default column. For example, "Order B" gives order_column_2, and empty text gives
    /// order_column_default.
    /// </summary>
    private string GetOrderColumn(string s)
    {
        string r = string.Empty;

        switch (s)
        {
            case "Order A":
                r = "order_column_1";
                break;
            case "Order B":
                r = "order_column_2";
                break;
            case "Order C":
                r = "order_column_3";
                break;
            case "Order D":
                r = "order_column_4";
                break;
            default:
                r = "order_column_default";
                break;
        }

        return r;
    }

    private void LoadReportList()
    {
        string s = "[report list query] " + reportGroup + " [report list condition]";

        DataTable dt = database.QueryTable(s);

        foreach (DataRow r in dt.Rows)
        {
            // Image index 0 is the single image loaded into imageCollection, so every entry shows
            // the same icon.
            lbReports.Items.Add(AppUtilities.ToStringOrEmpty(r["ReportName"]), 0);
        }
    }

    private void ResetFilter()
    {
        // The range runs from day 1 at midnight to the last millisecond of the month. For a 30-day
        // month, day 1 + 1 month − 1 ms gives day 30 at 23:59:59.999.
        dateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dateTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        dateTo = dateTo.AddMonths(1).AddMilliseconds(-1);

        deDateFrom.EditValue = dateFrom;
        deDateTo.EditValue = dateTo;

        lookUpBinder.LoadLookUpWithDateRow(luItemFrom);
        lookUpBinder.LoadLookUpWithDateRow(luItemTo);
        lookUpBinder.LoadLookUpWithDisplayRow(luGroup);
        lookUpBinder.FillComboBoxItems(cbType);

        cbExtra.EditValue = string.Empty;

        cbOrderBy.Properties.Items.Clear();
        cbOrderBy.Properties.Items.Add("Order A");
        cbOrderBy.Properties.Items.Add("Order B");
        cbOrderBy.Properties.Items.Add("Order C");
        cbOrderBy.Properties.Items.Add("Order D");
        // This default maps to order_column_4 in GetOrderColumn.
        cbOrderBy.EditValue = "Order D";

        // Checking ascending also unchecks descending through btnOrderAsc_CheckedChanged.
        btnOrderAsc.Checked = true;

        LoadReportList();

        // Only Open is disabled, so Preview stays available when export is not allowed.
        if (!AppSettings.IsExportAllowed)
        {
            btnOpen.Enabled = false;
        }
    }

    /// <summary>
    /// Copies the date editors into the fields used by FillReportData and AddHeaderTable. This must
    /// run before either of them.
    /// </summary>
    private void GetArguments()
    {
        dateFrom = deDateFrom.DateTime;
        dateTo = deDateTo.DateTime;
    }

    /// <summary>
    /// The three builders differ only in their select and group parts and share the same WHERE and
    /// ORDER BY logic.
    /// </summary>
    private string BuildFirstQuery()
    {
        string s = string.Empty;
        s += "[first query select]";
        s += BuildWhereClause();
        s += "[first query group]";
        s += BuildOrderClause();
        return s;
    }

    private string BuildSecondQuery()
    {
        string s = string.Empty;
        s += "[second query select]";
        s += BuildWhereClause();
        s += "[second query group]";
        s += BuildOrderClause();
        return s;
    }

    private string BuildThirdQuery()
    {
        string s = string.Empty;
        s += "[third query select]";
        s += BuildWhereClause();
        s += "[third query group]";
        s += BuildOrderClause();
        return s;
    }

    /// <summary>
    /// The direction follows btnOrderDesc alone. The paired CheckedChanged handlers keep exactly
    /// one of the two buttons checked.
    /// </summary>
    private string BuildOrderClause()
    {
        string s = string.Empty;

        if (btnOrderDesc.Checked)
        {
            s = s + " order by " + GetOrderColumn(cbOrderBy.Text) + " desc";
        }
        else
        {
            s = s + " order by " + GetOrderColumn(cbOrderBy.Text) + " asc";
        }

        return s;
    }

    /// <summary>
    /// Each fragment starts with a space so appended conditions stay separated. A range is added
    /// only when both ends are non-blank after trimming. For example, a code typed only in the From
    /// box adds nothing.
    /// </summary>
    private string BuildWhereClause()
    {
        string s = string.Empty;

        if (teCodeFrom.Text.Trim().Length > 0 && teCodeTo.Text.Trim().Length > 0)
        {
            s += " [code range condition]";
        }

        if (luItemFrom.Text.Trim().Length > 0 && luItemTo.Text.Trim().Length > 0)
        {
            s += " [item range condition]";
        }

        if (luGroup.Text.Trim().Length > 0)
        {
            s += " [group condition]";
        }

        if (cbType.Text.Trim().Length > 0)
        {
            s += " [type condition]";
        }

        return s;
    }

    /// <summary>
    /// Every filter is bound as a parameter whether or not the WHERE part mentions it.
    /// </summary>
    private void FillReportData(string query)
    {
        DataTable dt = null;
        int ret;

        queryExecutor.SetCommandText(query);
        queryExecutor.AddParameter("@DateFrom", dateFrom);
        queryExecutor.AddParameter("@DateTo", dateTo);
        queryExecutor.AddParameter("@CodeFrom", teCodeFrom.Text);
        queryExecutor.AddParameter("@CodeTo", teCodeTo.Text);
        queryExecutor.AddParameter("@ItemFrom", luItemFrom.EditValue);
        queryExecutor.AddParameter("@ItemTo", luItemTo.EditValue);
        queryExecutor.AddParameter("@Group", luGroup.EditValue);
        queryExecutor.AddParameter("@Type", cbType.EditValue);
        queryExecutor.AddParameter("@Extra", cbExtra.EditValue);

        // The executor fills dt by reference. The table goes into the DataSet only when the return
        // value is zero or less.
        ret = queryExecutor.FillTable("ReportData", ref dt);

        if (ret <= 0)
        {
            dataSet.Tables.Add(dt);
        }
    }

    /// <summary>
    /// Builds a one-row table for the report header from the first profile row plus the period.
    /// Both dates are formatted as dd/MM/yyyy, so the first day of a month starts with "01/".
    /// </summary>
    private void AddHeaderTable()
    {
        DataTable dt = null;

        queryExecutor.SetCommandText("[profile query]");
        int ret = queryExecutor.FillTable("Profile", ref dt);

        if (ret <= 0 && dt != null)
        {
            DataRow r = dt.Rows[0];
            ProfileTable profile = new ProfileTable();
            string period = "Period: " + dateFrom.ToString("dd/MM/yyyy") + " - " + dateTo.ToString("dd/MM/yyyy");

            profile.SetCellText("Name", AppUtilities.ToStringOrEmpty(r["Name"]));
            profile.SetCellText("Address", AppUtilities.ToStringOrEmpty(r["Address"]));
            profile.SetCellText("City", AppUtilities.ToStringOrEmpty(r["City"]));
            profile.SetCellText("Phone", AppUtilities.ToStringOrEmpty(r["Phone"]));
            profile.SetCellText("Fax", AppUtilities.ToStringOrEmpty(r["Fax"]));
            profile.SetCellText("Email", AppUtilities.ToStringOrEmpty(r["Email"]));
            profile.SetCellImage("Logo", AppUtilities.ToImageOrNull(r["Logo"]));
            profile.SetCellText("Period", period);

            // Replaces the queried table with the table built by ProfileTable before it is added.
            dt = profile.GetTable();
            dataSet.Tables.Add(dt);
        }
    }

    /// <summary>
    /// Shared by Preview and Open. It does nothing when no report is selected.
    /// </summary>
    private void LoadSelectedReport()
    {
        if (lbReports.SelectedIndex == -1)
        {
            return;
        }

        GetArguments();
        // Clearing the tables prevents a previous run's tables from staying in the DataSet
        // alongside the new ones.
        dataSet.Tables.Clear();

        string lbl = lbReports.SelectedItem.ToString();

        // Reports 1 and 2 use the same query. A name not listed here gets no ReportData table but
        // still gets the header.
        switch (lbl)
        {
            case "Report 1":
                FillReportData(BuildFirstQuery());
                break;
            case "Report 2":
                FillReportData(BuildFirstQuery());
                break;
            case "Report 3":
                FillReportData(BuildSecondQuery());
                break;
            case "Report 4":
                FillReportData(BuildThirdQuery());
                break;
        }

        AddHeaderTable();
    }

    #endregion

    #region Events

    /// <summary>
    /// Load fires after the constructor, when the database connection is already open.
    /// </summary>
    private void ReportForm25_Load(object sender, EventArgs e)
    {
        ResetFilter();
    }

    private void btnOpen_Click(object sender, EventArgs e)
    {
        string lbl;

        if (lbReports.SelectedIndex == -1)
        {
            return;
        }

        lbl = lbReports.SelectedItem.ToString();
        LoadSelectedReport();
        // The file name is the report's list label plus the configured extension. For example,
        // "Report 3" opens StartupPath\Reports\Report 3 followed by that extension.
        ReportHelper.OpenReportForm(Application.StartupPath + "\\Reports\\" + lbl + AppSettings.ReportFileExtension, dataSet);
    }

    private void btnPreview_Click(object sender, EventArgs e)
    {
        string lbl;

        if (lbReports.SelectedIndex == -1)
        {
            return;
        }

        lbl = lbReports.SelectedItem.ToString();
        LoadSelectedReport();
        ReportHelper.ShowReportPreview(Application.StartupPath + "\\Reports\\" + lbl + AppSettings.ReportFileExtension, dataSet);
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void btnFindItemFrom_Click(object sender, EventArgs e)
    {
        reportHelper.SetLookUpValue(luItemFrom);
        // Copies the From lookup's display text into the To value, so a single pick fills both
        // ends of the range.
        luItemTo.EditValue = luItemFrom.Text;
    }

    /// <summary>
    /// Keeps To equal to From whenever From changes. To must be edited after From to form a wider
    /// range.
    /// </summary>
    private void luItemFrom_EditValueChanged(object sender, EventArgs e)
    {
        luItemTo.EditValue = luItemFrom.EditValue;
    }

    private void btnFindItemTo_Click(object sender, EventArgs e)
    {
        reportHelper.SetLookUpValue(luItemTo);
    }

    private void btnFindGroup_Click(object sender, EventArgs e)
    {
        reportHelper.SetLookUpCode(luGroup);
    }

    /// <summary>
    /// Together with btnOrderAsc_CheckedChanged, this makes the two buttons act as a pair. Checking
    /// one unchecks the other, and unchecking one checks the other.
    /// </summary>
    private void btnOrderDesc_CheckedChanged(object sender, EventArgs e)
    {
        if (btnOrderDesc.Checked)
        {
            btnOrderAsc.Checked = false;
        }
        else
        {
            btnOrderAsc.Checked = true;
        }
    }

    private void btnOrderAsc_CheckedChanged(object sender, EventArgs e)
    {
        if (btnOrderAsc.Checked)
        {
            btnOrderDesc.Checked = false;
        }
        else
        {
            btnOrderDesc.Checked = true;
        }
    }

    /// <summary>
    /// After the helper sets the From code, To is set to the same text, so the range covers one
    /// code unless To is changed later.
    /// </summary>
    private void btnFindCodeFrom_Click(object sender, EventArgs e)
    {
        reportHelper.SetEditTextFromSource(teCodeFrom);
        teCodeTo.EditValue = teCodeFrom.Text;
    }

    private void btnFindCodeTo_Click(object sender, EventArgs e)
    {
        reportHelper.SetEditTextFromSource(teCodeTo);
    }

    /// <summary>
    /// Typing in From mirrors into To on each edit, so both range ends stay non-blank together.
    /// </summary>
    private void teCodeFrom_EditValueChanged(object sender, EventArgs e)
    {
        teCodeTo.EditValue = teCodeFrom.Text;
    }

    /// <summary>
    /// Enter asks the helper to resolve the typed text into the editor's value.
    /// </summary>
    private void teCodeFrom_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            reportHelper.SetEditValueFromText(teCodeFrom);
        }
    }

    private void teCodeTo_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return)
        {
            reportHelper.SetEditValueFromText(teCodeTo);
        }
    }

    #endregion

    #region Designer

    /// <summary>
    /// The components container owns imageCollection, which was created with it, so disposing the
    /// container releases it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Wires every event handler used above, including Load, the order button pair and the code and
    /// item mirroring handlers. Renaming a handler requires updating its hookup here.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm25));
        this.grpFilter = new System.Windows.Forms.GroupBox();
        this.btnFindCodeTo = new DevExpress.XtraEditors.SimpleButton();
        this.lblCodeTo = new DevExpress.XtraEditors.LabelControl();
        this.teCodeTo = new DevExpress.XtraEditors.TextEdit();
        this.btnFindCodeFrom = new DevExpress.XtraEditors.SimpleButton();
        this.teCodeFrom = new DevExpress.XtraEditors.TextEdit();
        this.lblCode = new DevExpress.XtraEditors.LabelControl();
        this.lblExtra = new DevExpress.XtraEditors.LabelControl();
        this.cbExtra = new DevExpress.XtraEditors.ComboBoxEdit();
        this.chkOption4 = new DevExpress.XtraEditors.CheckEdit();
        this.chkOption2 = new DevExpress.XtraEditors.CheckEdit();
        this.chkOption3 = new DevExpress.XtraEditors.CheckEdit();
        this.chkOption1 = new DevExpress.XtraEditors.CheckEdit();
        this.btnOrderAsc = new DevExpress.XtraEditors.CheckButton();
        this.btnOrderDesc = new DevExpress.XtraEditors.CheckButton();
        this.lblOrderBy = new DevExpress.XtraEditors.LabelControl();
        this.cbOrderBy = new DevExpress.XtraEditors.ComboBoxEdit();
        this.lblOptions = new DevExpress.XtraEditors.LabelControl();
        this.lblType = new DevExpress.XtraEditors.LabelControl();
        this.cbType = new DevExpress.XtraEditors.ComboBoxEdit();
        this.btnFindGroup = new DevExpress.XtraEditors.SimpleButton();
        this.luGroup = new DevExpress.XtraEditors.LookUpEdit();
        this.lblGroup = new DevExpress.XtraEditors.LabelControl();
        this.lblItemTo = new DevExpress.XtraEditors.LabelControl();
        this.btnFindItemTo = new DevExpress.XtraEditors.SimpleButton();
        this.luItemTo = new DevExpress.XtraEditors.LookUpEdit();
        this.btnFindItemFrom = new DevExpress.XtraEditors.SimpleButton();
        this.luItemFrom = new DevExpress.XtraEditors.LookUpEdit();
        this.lblItem = new DevExpress.XtraEditors.LabelControl();
        this.deDateTo = new DevExpress.XtraEditors.DateEdit();
        this.deDateFrom = new DevExpress.XtraEditors.DateEdit();
        this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
        this.lblPeriodTo = new DevExpress.XtraEditors.LabelControl();
        this.lblReports = new DevExpress.XtraEditors.LabelControl();
        this.imageCollection = new DevExpress.Utils.ImageCollection(this.components);
        this.lbReports = new DevExpress.XtraEditors.ImageListBoxControl();
        this.btnOpen = new DevExpress.XtraEditors.SimpleButton();
        this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
        this.btnClose = new DevExpress.XtraEditors.SimpleButton();
        this.grpFilter.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.teCodeTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.teCodeFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbExtra.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkOption4.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkOption2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkOption3.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkOption1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbOrderBy.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.luGroup.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.luItemTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.luItemFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.deDateTo.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.deDateTo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties.VistaTimeProperties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lbReports)).BeginInit();
        this.SuspendLayout();
        // 
        // grpFilter
        // 
        this.grpFilter.Controls.Add(this.btnFindCodeTo);
        this.grpFilter.Controls.Add(this.lblCodeTo);
        this.grpFilter.Controls.Add(this.teCodeTo);
        this.grpFilter.Controls.Add(this.btnFindCodeFrom);
        this.grpFilter.Controls.Add(this.teCodeFrom);
        this.grpFilter.Controls.Add(this.lblCode);
        this.grpFilter.Controls.Add(this.lblExtra);
        this.grpFilter.Controls.Add(this.cbExtra);
        this.grpFilter.Controls.Add(this.chkOption4);
        this.grpFilter.Controls.Add(this.chkOption2);
        this.grpFilter.Controls.Add(this.chkOption3);
        this.grpFilter.Controls.Add(this.chkOption1);
        this.grpFilter.Controls.Add(this.btnOrderAsc);
        this.grpFilter.Controls.Add(this.btnOrderDesc);
        this.grpFilter.Controls.Add(this.lblOrderBy);
        this.grpFilter.Controls.Add(this.cbOrderBy);
        this.grpFilter.Controls.Add(this.lblOptions);
        this.grpFilter.Controls.Add(this.lblType);
        this.grpFilter.Controls.Add(this.cbType);
        this.grpFilter.Controls.Add(this.btnFindGroup);
        this.grpFilter.Controls.Add(this.luGroup);
        this.grpFilter.Controls.Add(this.lblGroup);
        this.grpFilter.Controls.Add(this.lblItemTo);
        this.grpFilter.Controls.Add(this.btnFindItemTo);
        this.grpFilter.Controls.Add(this.luItemTo);
        this.grpFilter.Controls.Add(this.btnFindItemFrom);
        this.grpFilter.Controls.Add(this.luItemFrom);
        this.grpFilter.Controls.Add(this.lblItem);
        this.grpFilter.Controls.Add(this.deDateTo);
        this.grpFilter.Controls.Add(this.deDateFrom);
        this.grpFilter.Controls.Add(this.lblPeriod);
        this.grpFilter.Controls.Add(this.lblPeriodTo);
        this.grpFilter.Location = new System.Drawing.Point(12, 13);
        this.grpFilter.Name = "grpFilter";
        this.grpFilter.Size = new System.Drawing.Size(435, 355);
        this.grpFilter.TabIndex = 0;
        this.grpFilter.TabStop = false;
        // 
        // btnFindCodeTo
        // 
        this.btnFindCodeTo.Image = ImageResources.wm();
        this.btnFindCodeTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnFindCodeTo.Location = new System.Drawing.Point(397, 27);
        this.btnFindCodeTo.Name = "btnFindCodeTo";
        this.btnFindCodeTo.Size = new System.Drawing.Size(26, 23);
        this.btnFindCodeTo.TabIndex = 5;
        this.btnFindCodeTo.Click += new System.EventHandler(this.btnFindCodeTo_Click);
        // 
        // lblCodeTo
        // 
        this.lblCodeTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblCodeTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCodeTo.Location = new System.Drawing.Point(232, 31);
        this.lblCodeTo.Name = "lblCodeTo";
        this.lblCodeTo.Size = new System.Drawing.Size(37, 13);
        this.lblCodeTo.TabIndex = 3;
        this.lblCodeTo.Text = "to";
        // 
        // teCodeTo
        // 
        this.teCodeTo.Location = new System.Drawing.Point(271, 28);
        this.teCodeTo.Name = "teCodeTo";
        this.teCodeTo.Size = new System.Drawing.Size(123, 20);
        this.teCodeTo.TabIndex = 4;
        this.teCodeTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teCodeTo_KeyDown);
        // 
        // btnFindCodeFrom
        // 
        this.btnFindCodeFrom.Image = ImageResources.wm();
        this.btnFindCodeFrom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnFindCodeFrom.Location = new System.Drawing.Point(206, 27);
        this.btnFindCodeFrom.Name = "btnFindCodeFrom";
        this.btnFindCodeFrom.Size = new System.Drawing.Size(26, 23);
        this.btnFindCodeFrom.TabIndex = 2;
        this.btnFindCodeFrom.Click += new System.EventHandler(this.btnFindCodeFrom_Click);
        // 
        // teCodeFrom
        // 
        this.teCodeFrom.Location = new System.Drawing.Point(80, 28);
        this.teCodeFrom.Name = "teCodeFrom";
        this.teCodeFrom.Size = new System.Drawing.Size(123, 20);
        this.teCodeFrom.TabIndex = 1;
        this.teCodeFrom.EditValueChanged += new System.EventHandler(this.teCodeFrom_EditValueChanged);
        this.teCodeFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.teCodeFrom_KeyDown);
        // 
        // lblCode
        // 
        this.lblCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblCode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCode.Location = new System.Drawing.Point(13, 31);
        this.lblCode.Name = "lblCode";
        this.lblCode.Size = new System.Drawing.Size(63, 13);
        this.lblCode.TabIndex = 0;
        this.lblCode.Text = "Code";
        // 
        // lblExtra
        // 
        this.lblExtra.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblExtra.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblExtra.Location = new System.Drawing.Point(7, 161);
        this.lblExtra.Name = "lblExtra";
        this.lblExtra.Size = new System.Drawing.Size(70, 13);
        this.lblExtra.TabIndex = 21;
        this.lblExtra.Text = "Extra";
        this.lblExtra.Visible = false;
        // 
        // cbExtra
        // 
        this.cbExtra.Location = new System.Drawing.Point(80, 158);
        this.cbExtra.Name = "cbExtra";
        this.cbExtra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbExtra.Size = new System.Drawing.Size(123, 20);
        this.cbExtra.TabIndex = 22;
        this.cbExtra.Visible = false;
        // 
        // chkOption4
        // 
        this.chkOption4.EditValue = true;
        this.chkOption4.Location = new System.Drawing.Point(285, 214);
        this.chkOption4.Name = "chkOption4";
        this.chkOption4.Properties.Caption = "Option 4";
        this.chkOption4.Size = new System.Drawing.Size(100, 19);
        this.chkOption4.TabIndex = 27;
        this.chkOption4.Visible = false;
        // 
        // chkOption2
        // 
        this.chkOption2.EditValue = true;
        this.chkOption2.Location = new System.Drawing.Point(285, 236);
        this.chkOption2.Name = "chkOption2";
        this.chkOption2.Properties.Caption = "Option 2";
        this.chkOption2.Size = new System.Drawing.Size(100, 19);
        this.chkOption2.TabIndex = 25;
        this.chkOption2.Visible = false;
        // 
        // chkOption3
        // 
        this.chkOption3.EditValue = true;
        this.chkOption3.Location = new System.Drawing.Point(78, 214);
        this.chkOption3.Name = "chkOption3";
        this.chkOption3.Properties.Caption = "Option 3";
        this.chkOption3.Size = new System.Drawing.Size(100, 19);
        this.chkOption3.TabIndex = 26;
        this.chkOption3.Visible = false;
        // 
        // chkOption1
        // 
        this.chkOption1.EditValue = true;
        this.chkOption1.Location = new System.Drawing.Point(78, 193);
        this.chkOption1.Name = "chkOption1";
        this.chkOption1.Properties.Caption = "Option 1";
        this.chkOption1.Size = new System.Drawing.Size(100, 19);
        this.chkOption1.TabIndex = 24;
        this.chkOption1.Visible = false;
        // 
        // btnOrderAsc
        // 
        this.btnOrderAsc.Image = ImageResources.aak();
        this.btnOrderAsc.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnOrderAsc.Location = new System.Drawing.Point(259, 285);
        this.btnOrderAsc.Name = "btnOrderAsc";
        this.btnOrderAsc.Size = new System.Drawing.Size(27, 25);
        this.btnOrderAsc.TabIndex = 31;
        this.btnOrderAsc.CheckedChanged += new System.EventHandler(this.btnOrderAsc_CheckedChanged);
        // 
        // btnOrderDesc
        // 
        this.btnOrderDesc.Image = ImageResources.aaj();
        this.btnOrderDesc.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnOrderDesc.Location = new System.Drawing.Point(232, 285);
        this.btnOrderDesc.Name = "btnOrderDesc";
        this.btnOrderDesc.Size = new System.Drawing.Size(27, 25);
        this.btnOrderDesc.TabIndex = 30;
        this.btnOrderDesc.CheckedChanged += new System.EventHandler(this.btnOrderDesc_CheckedChanged);
        // 
        // lblOrderBy
        // 
        this.lblOrderBy.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblOrderBy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblOrderBy.Location = new System.Drawing.Point(7, 291);
        this.lblOrderBy.Name = "lblOrderBy";
        this.lblOrderBy.Size = new System.Drawing.Size(90, 13);
        this.lblOrderBy.TabIndex = 28;
        this.lblOrderBy.Text = "Order by";
        // 
        // cbOrderBy
        // 
        this.cbOrderBy.Location = new System.Drawing.Point(103, 288);
        this.cbOrderBy.Name = "cbOrderBy";
        this.cbOrderBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbOrderBy.Size = new System.Drawing.Size(123, 20);
        this.cbOrderBy.TabIndex = 29;
        // 
        // lblOptions
        // 
        this.lblOptions.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblOptions.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblOptions.Location = new System.Drawing.Point(7, 195);
        this.lblOptions.Name = "lblOptions";
        this.lblOptions.Size = new System.Drawing.Size(70, 13);
        this.lblOptions.TabIndex = 23;
        this.lblOptions.Text = "Options";
        this.lblOptions.Visible = false;
        // 
        // lblType
        // 
        this.lblType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblType.Location = new System.Drawing.Point(7, 135);
        this.lblType.Name = "lblType";
        this.lblType.Size = new System.Drawing.Size(70, 13);
        this.lblType.TabIndex = 19;
        this.lblType.Text = "Type";
        // 
        // cbType
        // 
        this.cbType.Location = new System.Drawing.Point(80, 132);
        this.cbType.Name = "cbType";
        this.cbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.cbType.Size = new System.Drawing.Size(123, 20);
        this.cbType.TabIndex = 20;
        // 
        // btnFindGroup
        // 
        this.btnFindGroup.Image = ImageResources.wm();
        this.btnFindGroup.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnFindGroup.Location = new System.Drawing.Point(206, 105);
        this.btnFindGroup.Name = "btnFindGroup";
        this.btnFindGroup.Size = new System.Drawing.Size(26, 23);
        this.btnFindGroup.TabIndex = 18;
        this.btnFindGroup.Click += new System.EventHandler(this.btnFindGroup_Click);
        // 
        // luGroup
        // 
        this.luGroup.Location = new System.Drawing.Point(80, 106);
        this.luGroup.Name = "luGroup";
        this.luGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.luGroup.Properties.NullText = "";
        this.luGroup.Size = new System.Drawing.Size(123, 20);
        this.luGroup.TabIndex = 17;
        // 
        // lblGroup
        // 
        this.lblGroup.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblGroup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblGroup.Location = new System.Drawing.Point(7, 110);
        this.lblGroup.Name = "lblGroup";
        this.lblGroup.Size = new System.Drawing.Size(70, 13);
        this.lblGroup.TabIndex = 16;
        this.lblGroup.Text = "Group";
        // 
        // lblItemTo
        // 
        this.lblItemTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblItemTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblItemTo.Location = new System.Drawing.Point(234, 83);
        this.lblItemTo.Name = "lblItemTo";
        this.lblItemTo.Size = new System.Drawing.Size(34, 13);
        this.lblItemTo.TabIndex = 14;
        this.lblItemTo.Text = "to";
        // 
        // btnFindItemTo
        // 
        this.btnFindItemTo.Image = ImageResources.wm();
        this.btnFindItemTo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnFindItemTo.Location = new System.Drawing.Point(397, 77);
        this.btnFindItemTo.Name = "btnFindItemTo";
        this.btnFindItemTo.Size = new System.Drawing.Size(26, 23);
        this.btnFindItemTo.TabIndex = 10;
        this.btnFindItemTo.Click += new System.EventHandler(this.btnFindItemTo_Click);
        // 
        // luItemTo
        // 
        this.luItemTo.Location = new System.Drawing.Point(271, 80);
        this.luItemTo.Name = "luItemTo";
        this.luItemTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.luItemTo.Properties.NullText = "";
        this.luItemTo.Size = new System.Drawing.Size(123, 20);
        this.luItemTo.TabIndex = 15;
        // 
        // btnFindItemFrom
        // 
        this.btnFindItemFrom.Image = ImageResources.wm();
        this.btnFindItemFrom.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.btnFindItemFrom.Location = new System.Drawing.Point(206, 79);
        this.btnFindItemFrom.Name = "btnFindItemFrom";
        this.btnFindItemFrom.Size = new System.Drawing.Size(26, 23);
        this.btnFindItemFrom.TabIndex = 13;
        this.btnFindItemFrom.Click += new System.EventHandler(this.btnFindItemFrom_Click);
        // 
        // luItemFrom
        // 
        this.luItemFrom.Location = new System.Drawing.Point(80, 80);
        this.luItemFrom.Name = "luItemFrom";
        this.luItemFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.luItemFrom.Properties.NullText = "";
        this.luItemFrom.Size = new System.Drawing.Size(123, 20);
        this.luItemFrom.TabIndex = 12;
        this.luItemFrom.EditValueChanged += new System.EventHandler(this.luItemFrom_EditValueChanged);
        // 
        // lblItem
        // 
        this.lblItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblItem.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblItem.Location = new System.Drawing.Point(7, 84);
        this.lblItem.Name = "lblItem";
        this.lblItem.Size = new System.Drawing.Size(70, 13);
        this.lblItem.TabIndex = 11;
        this.lblItem.Text = "Item";
        // 
        // deDateTo
        // 
        this.deDateTo.EditValue = null;
        this.deDateTo.Location = new System.Drawing.Point(271, 54);
        this.deDateTo.Name = "deDateTo";
        this.deDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.deDateTo.Properties.ValidateOnEnterKey = true;
        this.deDateTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.deDateTo.Size = new System.Drawing.Size(123, 20);
        this.deDateTo.TabIndex = 9;
        // 
        // deDateFrom
        // 
        this.deDateFrom.EditValue = null;
        this.deDateFrom.Location = new System.Drawing.Point(80, 54);
        this.deDateFrom.Name = "deDateFrom";
        this.deDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.deDateFrom.Properties.ValidateOnEnterKey = true;
        this.deDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton()});
        this.deDateFrom.Size = new System.Drawing.Size(123, 20);
        this.deDateFrom.TabIndex = 7;
        // 
        // lblPeriod
        // 
        this.lblPeriod.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        this.lblPeriod.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPeriod.Location = new System.Drawing.Point(7, 57);
        this.lblPeriod.Name = "lblPeriod";
        this.lblPeriod.Size = new System.Drawing.Size(70, 13);
        this.lblPeriod.TabIndex = 6;
        this.lblPeriod.Text = "Period";
        // 
        // lblPeriodTo
        // 
        this.lblPeriodTo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblPeriodTo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPeriodTo.Location = new System.Drawing.Point(234, 57);
        this.lblPeriodTo.Name = "lblPeriodTo";
        this.lblPeriodTo.Size = new System.Drawing.Size(34, 13);
        this.lblPeriodTo.TabIndex = 8;
        this.lblPeriodTo.Text = "to";
        // 
        // lblReports
        // 
        this.lblReports.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        this.lblReports.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblReports.Location = new System.Drawing.Point(452, 23);
        this.lblReports.Name = "lblReports";
        this.lblReports.Size = new System.Drawing.Size(84, 13);
        this.lblReports.TabIndex = 1;
        this.lblReports.Text = "Reports";
        // 
        // imageCollection
        // 
        this.imageCollection.ImageSize = new System.Drawing.Size(32, 32);
        this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
        this.imageCollection.Images.SetKeyName(0, "report.png");
        // 
        // lbReports
        // 
        this.lbReports.ImageList = this.imageCollection;
        this.lbReports.Location = new System.Drawing.Point(453, 42);
        this.lbReports.Name = "lbReports";
        this.lbReports.Size = new System.Drawing.Size(225, 283);
        this.lbReports.TabIndex = 2;
        // 
        // btnOpen
        // 
        this.btnOpen.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnOpen.Appearance.Options.UseFont = true;
        this.btnOpen.Image = ImageResources.zo();
        this.btnOpen.Location = new System.Drawing.Point(696, 52);
        this.btnOpen.Name = "btnOpen";
        this.btnOpen.Size = new System.Drawing.Size(84, 24);
        this.btnOpen.TabIndex = 4;
        this.btnOpen.Text = "Open";
        this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
        // 
        // btnPreview
        // 
        this.btnPreview.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnPreview.Appearance.Options.UseFont = true;
        this.btnPreview.Image = ImageResources.zm();
        this.btnPreview.Location = new System.Drawing.Point(696, 23);
        this.btnPreview.Name = "btnPreview";
        this.btnPreview.Size = new System.Drawing.Size(84, 24);
        this.btnPreview.TabIndex = 3;
        this.btnPreview.Text = "Preview";
        this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
        // 
        // btnClose
        // 
        this.btnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnClose.Appearance.Options.UseFont = true;
        this.btnClose.Image = ImageResources.wu();
        this.btnClose.Location = new System.Drawing.Point(696, 301);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(84, 24);
        this.btnClose.TabIndex = 5;
        this.btnClose.Text = "Close";
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // ReportForm25
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(792, 380);
        this.Controls.Add(this.lbReports);
        this.Controls.Add(this.grpFilter);
        this.Controls.Add(this.lblReports);
        this.Controls.Add(this.btnOpen);
        this.Controls.Add(this.btnPreview);
        this.Controls.Add(this.btnClose);
        this.Name = "ReportForm25";
        this.Text = "Report";
        this.Load += new System.EventHandler(this.ReportForm25_Load);
        this.grpFilter.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.teCodeTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.teCodeFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbExtra.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkOption4.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkOption2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkOption3.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkOption1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbOrderBy.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cbType.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.luGroup.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.luItemTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.luItemFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.deDateTo.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.deDateTo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties.VistaTimeProperties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lbReports)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}

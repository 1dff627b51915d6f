/*
 * Runs a report-selection window. On load it sets a current-month date range, fills the lookup and
 * combo filters, and lists the available reports from the database. Preview and Export both go
 * through PrepareReportData. It reads the dates, clears the shared _reportData set and picks one
 * of seven query builders by the selected report name. Each builder wraps the same filter
 * conditions. The chosen query runs with every filter value as a parameter, and a header table is
 * appended afterwards. Each "From" editor copies its value into the matching "To" editor, so a
 * single choice gives a one-value range.
 */
using System;
using System.Data;
using System.Windows.Forms;

public sealed partial class ReportForm21 : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// LoadReportData and LoadHeaderTable both set this executor's command text and then fill
    /// tables through it.
    /// </summary>
    private QueryExecutor _query;
    private LookUpBinder _lookUpBinder;
    private ReportHelper _reportHelper;
    /// <summary>
    /// _dateFrom and _dateTo are the first two query parameters and also the header's period text.
    /// ReadDateRange refreshes them from the date editors before each report.
    /// </summary>
    private DateTime _dateFrom;
    private DateTime _dateTo;
    /// <summary>
    /// This set is what the report viewer receives. PrepareReportData clears and refills it on
    /// every Preview or Export, so it only ever holds the last report's tables.
    /// </summary>
    private DataSet _reportData = new DataSet(StringTable.Get(-3975193));
    /// <summary>
    /// The constructor opens this connection, and LoadReportList uses it to read the report names.
    /// </summary>
    private Database _database = new Database();
    /// <summary>
    /// LoadReportList places this value between two fixed query fragments to choose which reports
    /// appear in the list.
    /// </summary>
    private string _reportGroup = string.Empty;

    /// <summary>
    /// InitializeComponent must run first so the controls exist before anything touches them. The
    /// filters are only filled later, in the Load handler.
    /// </summary>
    public ReportForm21()
    {
        InitializeComponent();
        _query = new QueryExecutor(SettingsStore.Current);
        _lookUpBinder = new LookUpBinder(SettingsStore.Current);
        _reportHelper = new ReportHelper();
        _reportGroup = StringTable.Get(-3935003);
        _database.Connect();
    }

    /// <summary>
    /// Adds the name column of each row to listReports with image index 0, the first image in
    /// imageCollection. Items are appended without clearing the list first, so a second call would
    /// list each report twice.
    /// </summary>
    private void LoadReportList()
    {
        DataTable reports = new DataTable(StringTable.Get(-3972690));
        string query = StringTable.Get(-3956179) + _reportGroup + StringTable.Get(-3956099);

        // The query result replaces the empty table created above, so only the returned rows are
        // listed.
        reports = _database.QueryTable(query);

        foreach (DataRow row in reports.Rows)
        {
            listReports.Items.Add(AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3956134)]), 0);
        }

        reports = null;
    }

    /// <summary>
    /// Both bounds start at the first day of the month at midnight. Example: on 15 March, _dateFrom
    /// is 1 March 00:00. _dateTo becomes 1 April minus 1 ms, which is 31 March 23:59:59.999. The
    /// default range therefore covers the whole current month.
    /// </summary>
    private void InitializeFilters()
    {
        _dateFrom = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        _dateTo = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

        AppUtilities.ApplyDateFormatOne(dateFrom);
        AppUtilities.ApplyDateFormatOne(dateTo);

        _dateTo = _dateTo.AddMonths(1).AddMilliseconds(-1d);

        dateFrom.EditValue = _dateFrom;
        dateTo.EditValue = _dateTo;

        // Filter 2 lookups are loaded with date-row data and filter 3 lookups with display-row
        // data. The cboFilter7 list also gets a blank entry, which leaves that filter unset.
        _lookUpBinder.LoadLookUpWithDateRow(lueFilter2From);
        _lookUpBinder.LoadLookUpWithDateRow(lueFilter2To);
        _lookUpBinder.LoadLookUpWithDisplayRow(lueFilter3From);
        _lookUpBinder.LoadLookUpWithDisplayRow(lueFilter3To);
        _lookUpBinder.FillComboBoxItemsWithBlank(cboFilter7);

        // Clearing first means the three fixed options never stack up if this runs again. The
        // default value is the third option.
        cboFilter8.Properties.Items.Clear();
        cboFilter8.Properties.Items.Add(StringTable.Get(-3956150));
        cboFilter8.Properties.Items.Add(StringTable.Get(-3956038));
        cboFilter8.Properties.Items.Add(StringTable.Get(-3956059));
        cboFilter8.EditValue = StringTable.Get(-3956059);

        LoadReportList();

        // The Export button stays enabled unless the application setting forbids export.
        if (!AppSettings.IsExportAllowed)
            btnExport.Enabled = false;
    }

    private void ReadDateRange()
    {
        _dateFrom = dateFrom.DateTime;
        _dateTo = dateTo.DateTime;
    }

    /// <summary>
    /// Each builder joins a fixed head, the shared conditions from BuildFilterConditions, and
    /// usually a fixed tail. BuildQuery4 and BuildQuery6 end directly with the conditions.
    /// </summary>
    private string BuildQuery1()
    {
        string query = StringTable.Get(-3935018);
        query += BuildFilterConditions();
        query += StringTable.Get(-3935702);
        return query;
    }

    private string BuildQuery2()
    {
        string query = StringTable.Get(-3935733);
        query += BuildFilterConditions();
        query += StringTable.Get(-3935794);
        return query;
    }

    private string BuildQuery3()
    {
        string query = StringTable.Get(-3936249);
        query += BuildFilterConditions();
        query += StringTable.Get(-3932289);
        query += StringTable.Get(-3932349);
        return query;
    }

    private string BuildQuery4()
    {
        string query = StringTable.Get(-3932265);
        query += BuildFilterConditions();
        return query;
    }

    private string BuildQuery5()
    {
        string query = StringTable.Get(-3932423);
        query += BuildFilterConditions();
        query += StringTable.Get(-3932691);
        return query;
    }

    private string BuildQuery6()
    {
        string query = StringTable.Get(-3933133);
        query += BuildFilterConditions();
        return query;
    }

    private string BuildQuery7()
    {
        string query = StringTable.Get(-3933385);
        query += BuildFilterConditions();
        query += StringTable.Get(-3933645);
        return query;
    }

    /// <summary>
    /// Text is trimmed, so a whitespace-only entry counts as blank. A range pair adds its fragment
    /// only when both the From and To texts are non-blank. Example: From "100" with To blank adds
    /// nothing for filter 1. Filter 7 needs only its single combo. Filters 4–6, 8 and 9 contribute
    /// no fragment here.
    /// </summary>
    private string BuildFilterConditions()
    {
        string conditions = string.Empty;

        if (!(txtFilter1From.Text.Trim().Equals(string.Empty) || txtFilter1To.Text.Trim().Equals(string.Empty)))
            conditions += StringTable.Get(-3953868);

        if (!(lueFilter2From.Text.Trim().Equals(string.Empty) || lueFilter2To.Text.Trim().Equals(string.Empty)))
            conditions += StringTable.Get(-3953793);

        if (!(lueFilter3From.Text.Trim().Equals(string.Empty) || lueFilter3To.Text.Trim().Equals(string.Empty)))
            conditions += StringTable.Get(-3933695);

        if (!cboFilter7.Text.Trim().Equals(string.Empty))
            conditions += StringTable.Get(-3954064);

        return conditions;
    }

    /// <summary>
    /// Every parameter is added whether or not its condition fragment made it into the command
    /// text. An untouched editor passes its raw EditValue, which may be null. Filters 4–6 and 9 are
    /// passed even though the designer starts their editors hidden.
    /// </summary>
    private void LoadReportData(string query)
    {
        DataTable table;
        int result;

        _query.SetCommandText(query);
        _query.AddParameter(StringTable.Get(-3954101), _dateFrom);
        _query.AddParameter(StringTable.Get(-3953990), _dateTo);
        _query.AddParameter(StringTable.Get(-3954006), txtFilter1From.EditValue);
        _query.AddParameter(StringTable.Get(-3954009), txtFilter1To.EditValue);
        _query.AddParameter(StringTable.Get(-3954032), lueFilter2From.EditValue);
        _query.AddParameter(StringTable.Get(-3954046), lueFilter2To.EditValue);
        _query.AddParameter(StringTable.Get(-3953963), lueFilter3From.EditValue);
        _query.AddParameter(StringTable.Get(-3953977), lueFilter3To.EditValue);
        _query.AddParameter(StringTable.Get(-3933617), lueFilter4From.EditValue);
        _query.AddParameter(StringTable.Get(-3933511), lueFilter4To.EditValue);
        _query.AddParameter(StringTable.Get(-3933525), lueFilter5From.EditValue);
        _query.AddParameter(StringTable.Get(-3933531), lueFilter5To.EditValue);
        _query.AddParameter(StringTable.Get(-3933545), lueFilter6From.EditValue);
        _query.AddParameter(StringTable.Get(-3933567), lueFilter6To.EditValue);
        _query.AddParameter(StringTable.Get(-3954383), cboFilter9.EditValue);
        _query.AddParameter(StringTable.Get(-3954397), cboFilter7.EditValue);

        table = null;
        // FillTable creates the table through the ref argument. The table is added to _reportData
        // only when the returned count is zero or less.
        result = _query.FillTable(StringTable.Get(-3954423), ref table);

        if (result <= 0)
            _reportData.Tables.Add(table);
    }

    /// <summary>
    /// Runs a fixed command and reads only the first row. It copies six text fields and one image
    /// into a ProfileTable and adds a period line that formats both dates with the same format. The
    /// built table is then appended to _reportData. Nothing is added when the fill result is
    /// positive or no table comes back.
    /// </summary>
    private void LoadHeaderTable()
    {
        ProfileTable profile;
        DataRow row;
        DataTable table = null;

        _query.SetCommandText(StringTable.Get(-3952382));
        int result = _query.FillTable(StringTable.Get(-3978504), ref table);

        if (result > 0 || table == null)
            return;

        row = table.Rows[0];
        profile = new ProfileTable();

        string period = StringTable.Get(-3954318) + _dateFrom.ToString(StringTable.Get(-3954333)) + StringTable.Get(-3954350) + _dateTo.ToString(StringTable.Get(-3954333));

        profile.SetCellText(StringTable.Get(-3955100), AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3992728)]));
        profile.SetCellText(StringTable.Get(-3955127), AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3954360)]));
        profile.SetCellText(StringTable.Get(-3955019), AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3954249)]));
        profile.SetCellText(StringTable.Get(-3955033), AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3954270)]));
        profile.SetCellText(StringTable.Get(-3955043), AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3954280)]));
        profile.SetCellText(StringTable.Get(-3955064), AppUtilities.ToStringOrEmpty(row[StringTable.Get(-3954281)]));
        profile.SetCellImage(StringTable.Get(-3955066), AppUtilities.ToImageOrNull(row[StringTable.Get(-3954304)]));
        profile.SetCellText(StringTable.Get(-3954963), period);

        table = profile.GetTable();
        _reportData.Tables.Add(table);
    }

    /// <summary>
    /// The dates are read before anything else because both loaders use the fields. Clearing stops
    /// tables from earlier runs mixing in. If the name matches none of the seven reports, no data
    /// query runs, but the header table is still added.
    /// </summary>
    private void PrepareReportData()
    {
        if (listReports.SelectedIndex == -1)
            return;

        ReadDateRange();
        _reportData.Tables.Clear();

        string reportName = listReports.SelectedItem.ToString();

        if (reportName == StringTable.Get(-3933453))
            LoadReportData(BuildQuery1());
        else if (reportName == StringTable.Get(-3933475))
            LoadReportData(BuildQuery2());
        else if (reportName == StringTable.Get(-3933892))
            LoadReportData(BuildQuery3());
        else if (reportName == StringTable.Get(-3933921))
            LoadReportData(BuildQuery4());
        else if (reportName == StringTable.Get(-3933833))
            LoadReportData(BuildQuery5());
        else if (reportName == StringTable.Get(-3933874))
            LoadReportData(BuildQuery6());
        else if (reportName == StringTable.Get(-3933779))
            LoadReportData(BuildQuery7());

        LoadHeaderTable();
    }

    private void ReportForm21_Load(object sender, EventArgs e)
    {
        InitializeFilters();
    }

    private void btnExport_Click(object sender, EventArgs e)
    {
        if (listReports.SelectedIndex == -1)
            return;

        // The selected name both chooses the query and forms the report file path: startup path,
        // fixed folder fragment, name, then the configured extension.
        string reportName = listReports.SelectedItem.ToString();
        PrepareReportData();
        // Hands the prepared DataSet to ReportHelper to open the report form for this file.
        ReportHelper.OpenReportForm(Application.StartupPath + StringTable.Get(-3955846) + reportName + AppSettings.ReportExtension, _reportData);
    }

    private void btnPreview_Click(object sender, EventArgs e)
    {
        if (listReports.SelectedIndex == -1)
            return;

        string reportName = listReports.SelectedItem.ToString();
        PrepareReportData();
        // Same path and data as Export, but this shows a preview instead.
        ReportHelper.ShowReportPreview(Application.StartupPath + StringTable.Get(-3955846) + reportName + AppSettings.ReportExtension, _reportData);
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Lets the helper set the From lookup, then copies its display Text rather than its EditValue
    /// into the To lookup.
    /// </summary>
    private void btnFilter2From_Click(object sender, EventArgs e)
    {
        _reportHelper.SetLookUpValue(lueFilter2From);
        lueFilter2To.EditValue = lueFilter2From.Text;
    }

    /// <summary>
    /// Mirroring the value means a single From choice gives a one-value range. A later change to To
    /// is kept until From changes again.
    /// </summary>
    private void lueFilter2From_EditValueChanged(object sender, EventArgs e)
    {
        lueFilter2To.EditValue = lueFilter2From.EditValue;
    }

    private void btnFilter2To_Click(object sender, EventArgs e)
    {
        _reportHelper.SetLookUpValue(lueFilter2To);
    }

    /// <summary>
    /// Filters 3–6 use the code-based helper instead of the value-based one used by filter 2.
    /// Otherwise they follow the same copy-From-into-To pattern.
    /// </summary>
    private void btnFilter3From_Click(object sender, EventArgs e)
    {
        _reportHelper.SetLookUpCode(lueFilter3From);
        lueFilter3To.EditValue = lueFilter3From.Text;
    }

    private void btnFilter4From_Click(object sender, EventArgs e)
    {
        _reportHelper.SetLookUpCode(lueFilter4From);
        lueFilter4To.EditValue = lueFilter4From.Text;
    }

    private void btnFilter5From_Click(object sender, EventArgs e)
    {
        _reportHelper.SetLookUpCode(lueFilter5From);
        lueFilter5To.EditValue = lueFilter5From.Text;
    }

    private void btnFilter6From_Click(object sender, EventArgs e)
    {
        _reportHelper.SetLookUpCode(lueFilter6From);
        lueFilter6To.EditValue = lueFilter6From.Text;
    }

    private void lueFilter3From_EditValueChanged(object sender, EventArgs e)
    {
        lueFilter3To.EditValue = lueFilter3From.EditValue;
    }

    private void lueFilter4From_EditValueChanged(object sender, EventArgs e)
    {
        lueFilter4To.EditValue = lueFilter4From.EditValue;
    }

    private void lueFilter5From_EditValueChanged(object sender, EventArgs e)
    {
        lueFilter5To.EditValue = lueFilter5From.EditValue;
    }

    private void lueFilter6From_EditValueChanged(object sender, EventArgs e)
    {
        lueFilter6To.EditValue = lueFilter6From.EditValue;
    }

    private void btnFilter3To_Click(object sender, EventArgs e)
    {
        _reportHelper.SetLookUpCode(lueFilter3To);
    }

    private void btnFilter4To_Click(object sender, EventArgs e)
    {
        _reportHelper.SetLookUpCode(lueFilter4To);
    }

    private void btnFilter5To_Click(object sender, EventArgs e)
    {
        _reportHelper.SetLookUpCode(lueFilter5To);
    }

    private void btnFilter6To_Click(object sender, EventArgs e)
    {
        _reportHelper.SetLookUpCode(lueFilter6To);
    }

    /// <summary>
    /// The From and To browse buttons pass the same fixed code to the helper, so both pick from the
    /// same list.
    /// </summary>
    private void btnFilter1From_Click(object sender, EventArgs e)
    {
        _reportHelper.SetEditValueByCode(txtFilter1From, StringTable.Get(-3955684));
    }

    /// <summary>
    /// Any change to From, typed or picked, overwrites To. This keeps the pair complete so
    /// BuildFilterConditions includes the filter 1 fragment.
    /// </summary>
    private void txtFilter1From_EditValueChanged(object sender, EventArgs e)
    {
        txtFilter1To.EditValue = txtFilter1From.EditValue;
    }

    private void btnFilter1To_Click(object sender, EventArgs e)
    {
        _reportHelper.SetEditValueByCode(txtFilter1To, StringTable.Get(-3955684));
    }

    private void dateFrom_EditValueChanged(object sender, EventArgs e)
    {
    }

    private void grpFilters_Enter(object sender, EventArgs e)
    {
    }

    private void lblFilter3_Click(object sender, EventArgs e)
    {
    }
}

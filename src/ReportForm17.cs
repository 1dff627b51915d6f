/*
 * Lets the user pick one of two reports, an optional employee range and a date range, then preview
 * or export that report. Open and Export both call PrepareReport. It clears the shared reportData
 * DataSet, loads the chosen report's rows with the dates and employee values as parameters, then
 * appends a one-row profile table holding header fields and the period text. The filled DataSet
 * and a file path built from the list item text are then passed to ReportHelper. Loading the form
 * fills the report list and the lookups and presets the current month.
 */
using System;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Windows.Forms;


public sealed partial class ReportForm17 : DevExpress.XtraEditors.XtraForm
{
    private QueryExecutor queryExecutor;
    private PostgresDatabase database;
    /// <summary>
    /// Shared result set. PrepareReport empties it and each run refills it before it is handed to
    /// ReportHelper.
    /// </summary>
    private DataSet reportData = new DataSet(StringTable.Decode(-3975193));
    private LookUpBinder lookUpBinder;
    private ReportHelper reportHelper;
    private Database localDatabase = new Database();
    /// <summary>
    /// Set by LoadReportData and read later by LoadProfileTable for the period text, so the two
    /// calls must run in that order within one preparation.
    /// </summary>
    private DateTime periodStart;
    private DateTime periodEnd;


    //______________________________________________________
    public ReportForm17()
    {
        InitializeComponent();


        // The lookup binder and the query executor are both built from SettingsStore.Current.
        database = SettingsStore.Current;
        queryExecutor = new QueryExecutor(SettingsStore.Current);
        lookUpBinder = new LookUpBinder(database);
        reportHelper = new ReportHelper();
    }
    private void OnFormLoad(object sender, EventArgs e)
    {
        InitializeFilters();
    }

    private void InitializeFilters()
    {
        FillReportList();
        // Each lookup gets a blank row so it can start empty. Both are then set to an empty
        // string, which BuildEmployeeFilter treats as no employee range.
        lookUpBinder.LoadLookUpWithBlankRow(lucEmployeeFrom);
        lookUpBinder.LoadLookUpWithBlankRow(lucEmployeeTo);

        lucEmployeeFrom.EditValue = string.Empty;
        lucEmployeeTo.EditValue = string.Empty;

        DateTime monthStart = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        DateTime monthEnd = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // Goes to the first of the next month and subtracts one millisecond, giving 23:59:59.999
        // on the last day of the current month, so the To date covers that whole final day.
        monthEnd = monthEnd.AddMonths(1).AddMilliseconds(-1);
        deFrom.EditValue = monthStart;
        deTo.EditValue = monthEnd;
    }

    //______________________________________________________
    private void FillReportList()
    {
        // Both entries use image 0. Their text must match the strings PrepareReport compares
        // against, and it also serves as the report file name in Open and Export.
        lstReports.Items.Add(StringTable.Decode(-4059717), 0);
        lstReports.Items.Add(StringTable.Decode(-4059743), 0);
    }


    //__________________________________________
    private string BuildFirstReportQuery()
    {
        String query = String.Empty;
        // The two report queries differ only in their leading text. Both share the employee filter
        // and the closing text.
        query = StringTable.Decode(-4059655);
        query += BuildEmployeeFilter();
        query += StringTable.Decode(-3959680);

        String result = query;
        return result;
    }
    private string BuildSecondReportQuery()
    //______________________________________________________
    {
        String query = String.Empty;
        query = StringTable.Decode(-4059906);
        query += BuildEmployeeFilter();
        query += StringTable.Decode(-3959680);

        String result = query;
        return result;
    }

    private string BuildEmployeeFilter()
    {
        string filter = string.Empty;

        // The clause is added only when both lookups show non-blank text after trimming. If either
        // side is empty, the employee restriction is dropped, while LoadReportData still passes
        // the employee parameters.
        bool noEmployeeRange = lucEmployeeFrom.Text.Trim().Equals(string.Empty) || lucEmployeeTo.Text.Trim().Equals(string.Empty);
        if (!noEmployeeRange)
        {
            filter += StringTable.Decode(-3960026);
        }

        return filter;
    }

    //______________________________________________________
    private void LoadReportData(string query)
    {
        string commandText = string.Empty;
        int rowCount = 0;

        // The editor dates are copied into fields so LoadProfileTable can print the same period
        // later.
        periodStart = this.deFrom.DateTime;
        periodEnd = this.deTo.DateTime;

        commandText = query;

        queryExecutor.SetCommandText(commandText);
        // All four parameters are always supplied, even when the employee clause is absent. The
        // employee values are the lookups' raw EditValue, which is an empty string when nothing is
        // chosen.
        queryExecutor.AddParameter(StringTable.Decode(-3954101), periodStart);
        queryExecutor.AddParameter(StringTable.Decode(-3953990), periodEnd);
        queryExecutor.AddParameter(StringTable.Decode(-3954032), lucEmployeeFrom.EditValue);
        queryExecutor.AddParameter(StringTable.Decode(-3954046), lucEmployeeTo.EditValue);

        DataTable table = null;

        rowCount = queryExecutor.FillTable(StringTable.Decode(-3959166), ref table);

        bool isEmpty = rowCount <= 0;
        if (!isEmpty)
        {
            return;
        }

        reportData.Tables.Add(table);
    }

    //______________________________________________________
    private void LoadProfileTable()
    {
        queryExecutor.SetCommandText(StringTable.Decode(-3975770));
        DataTable table = null;
        queryExecutor.FillTable(StringTable.Decode(-3975795), ref table);
        ProfileTable profile = new ProfileTable();

        // Only the first row of the profile query is read, so the query must return at least one
        // row.
        DataRow row = table.Rows[0];
        // The period label joins both period fields, each formatted with the same pattern.
        String period = StringTable.Decode(-3954318) + periodStart.ToString(StringTable.Decode(-3954333)) + StringTable.Decode(-3954350) + periodEnd.ToString(StringTable.Decode(-3954333));
        profile.SetCellText(StringTable.Decode(-3955100), AppUtilities.ToStringOrEmpty(row[StringTable.Decode(-3992728)]));
        profile.SetCellText(StringTable.Decode(-3955127), AppUtilities.ToStringOrEmpty(row[StringTable.Decode(-3954360)]));
        profile.SetCellText(StringTable.Decode(-3955013), AppUtilities.ToStringOrEmpty(row[StringTable.Decode(-3954363)]));
        profile.SetCellText(StringTable.Decode(-3955019), AppUtilities.ToStringOrEmpty(row[StringTable.Decode(-3954249)]));
        profile.SetCellText(StringTable.Decode(-3955033), AppUtilities.ToStringOrEmpty(row[StringTable.Decode(-3954270)]));
        profile.SetCellText(StringTable.Decode(-3955043), AppUtilities.ToStringOrEmpty(row[StringTable.Decode(-3954280)]));
        profile.SetCellText(StringTable.Decode(-3955064), AppUtilities.ToStringOrEmpty(row[StringTable.Decode(-3954281)]));
        profile.SetCellImage(StringTable.Decode(-3955066), AppUtilities.ToImageOrNull(row[StringTable.Decode(-3954304)]));
        profile.SetCellText(StringTable.Decode(-3954963), period);
        table = profile.GetTable();
        reportData.Tables.Add(table);
    }

    //______________________________________________________
    private void PrepareReport()
    {
        bool noSelection = lstReports.SelectedIndex == -1;
        if (noSelection)
        {
            return;
        }
        // Clearing first keeps tables from a previous Open or Export from staying in the set or
        // being added a second time.
        reportData.Tables.Clear();

        string reportName;
        reportName = lstReports.SelectedItem.ToString();
        string selected = reportName;

        if (selected != null)
        {

            if (selected == StringTable.Decode(-4059717))
            {
                LoadReportData(BuildFirstReportQuery());

            }
            else if (selected == StringTable.Decode(-4059743))
            {
                LoadReportData(BuildSecondReportQuery());
            }

        }
        // The profile table is appended whichever report was chosen.
        LoadProfileTable();
    }


    //______________________________________________________
    private void OnEmployeeFromChanged(object sender, EventArgs e)
    {
        // Choosing a From employee copies it into To, so a single choice gives a one-employee
        // range. To can still be changed on its own afterwards.
        lucEmployeeTo.EditValue = lucEmployeeFrom.EditValue;
    }

    //______________________________________________________
    private void OnPickEmployeeFromClick(object sender, EventArgs e)
    {
        reportHelper.SetEditValueByKey(lucEmployeeFrom, StringTable.Decode(-3955251));
        // After the helper sets the From employee, the value is copied into To here as well,
        // matching the EditValueChanged behaviour.
        lucEmployeeTo.EditValue = lucEmployeeFrom.EditValue;
    }

    //______________________________________________________
    private void OnPickEmployeeToClick(object sender, EventArgs e)
    {
        reportHelper.SetEditValueByKey(lucEmployeeTo, StringTable.Decode(-3955251));
    }

    //______________________________________________________
    private void OnOpenClick(object sender, EventArgs e)
    {
        bool noSelection = lstReports.SelectedIndex == -1;
        if (noSelection)
        {
            return;
        }
        // The item text is read before preparation and placed between the startup path and the
        // configured extension to form the report file path.
        string reportName = lstReports.SelectedItem.ToString();
        PrepareReport();
        ReportHelper.ShowReportPreview(Application.StartupPath + StringTable.Decode(-3955846) + reportName + AppSettings.ReportExtension, reportData);

    }
    //______________________________________________________
    private void OnExportClick(object sender, EventArgs e)
    {
        bool noSelection = lstReports.SelectedIndex == -1;
        if (noSelection)
        {
            return;
        }
        string reportName = lstReports.SelectedItem.ToString();
        PrepareReport();
        // Uses the same path as Open, but the data goes to OpenReportForm instead of the preview.
        ReportHelper.OpenReportForm(Application.StartupPath + StringTable.Decode(-3955846) + reportName + AppSettings.ReportExtension, reportData);
    }

    //______________________________________________________
    private void OnCloseClick(object sender, EventArgs e)
    {
        Close();
    }


}

/*
 * Builds a date-based report from a list of report names and passes it to a layout viewer. On
 * load, setnames uses the form name given to the constructor to pick the caption, skladtype and
 * list entries, then sets the date and fills both supplier lookups. Each button click first runs
 * makeReport, which empties the shared DataSet ds and sets reportDate from the date box. It then
 * runs the query that matches the selected caption and adds a profile table. The dataset is then
 * handed to ReportHelper along with a layout path built from that caption.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Data;

public sealed partial class ReportForm6 : XtraForm
{
    /// <summary>
    /// Shared by createData and addProfileTable; each use sets its command text before it runs.
    /// </summary>
    QueryExecutor dsql;
    LookUpBinder lookUpBinder;
    ReportHelper reportHelper;
    private DateTime startDate;
    private DateTime selectedDate;
    /// <summary>
    /// makeReport sets this to the chosen day's start, and the SQL builders format it into the
    /// query text at that value. createData then moves it to the day's end, and addProfileTable
    /// reads that later value.
    /// </summary>
    private DateTime reportDate;

    private string sFrom = string.Empty;
    /// <summary>
    /// Reused across clicks; makeReport empties it first, because adding a second table with the
    /// same name to a DataSet throws.
    /// </summary>
    DataSet ds = new DataSet("dataSet");
    Database database = new Database();

    private string skladtype = string.Empty;
    private string formname = string.Empty;
    public ReportForm6(string fname)
    {
        InitializeComponent();
        dsql = new QueryExecutor(SettingsStore.Current);
        lookUpBinder = new LookUpBinder(SettingsStore.Current);
        sFrom = AppSettings.CurrentUser;
        reportHelper = new ReportHelper();
        // Interim value; setnames assigns it again on load when the form name matches one of its
        // two cases.
        skladtype = StringTable.bju(-3946209);
        formname = fname;
    }

    /// <summary>
    /// Each entry's text serves as both the caption that makeReport compares and the layout file
    /// name. Icon index 0 comes from imageEx.
    /// </summary>
    void fillimageList()
    {
        if (formname == StringTable.bju(-3964779))
        {
            imageListBoxControl1.Items.Add(StringTable.bju(-3946227), 0);
            imageListBoxControl1.Items.Add(StringTable.bju(-3946129), 0);
        }
        else 
            if (formname == StringTable.bju(-3961032))
                imageListBoxControl1.Items.Add(StringTable.bju(-3946055), 0);
    }

    /// <summary>
    /// If formname matches neither case, the caption and skladtype keep their earlier values and
    /// the list stays empty. makeReport then returns at once, so no button builds a report.
    /// </summary>
    void setnames()
    {
        if (formname.Equals(StringTable.bju(-3964779)))
        {
            skladtype = StringTable.bju(-3946209);
            this.Text = StringTable.bju(-3946227);
        }
        else 
            if (formname.Equals(StringTable.bju(-3961032)))
            {
                skladtype = StringTable.bju(-3946083);
                Text = StringTable.bju(-3946108);
            }

        reportDate = DateTime.Today;
        dtedDate.EditValue = reportDate;
        lookUpBinder.LoadLookUpWithDateRow(lese);
        lookUpBinder.LoadLookUpWithDateRow(lese1);

        fillimageList();

        // Only the button that opens the report through OpenReportForm is disabled; preview stays
        // available.
        if (!AppSettings.IsExportAllowed)
            btnSave.Enabled = false;

    }

    void clearFields()
    { 
    
    }

#region REPORT
    /// <summary>
    /// The date is formatted into the SQL text before createData shifts reportDate. The text
    /// therefore holds the day's start, while the parameter holds the day's end.
    /// </summary>
    string getSql()
    { 
        string res = string.Empty;
        string odate = reportDate.ToString(StringTable.bju(-3960988));

        res = StringTable.bju(-3946013) + odate + StringTable.bju(-3946280);
        res += getwherestring();

        res += StringTable.bju(-3942525);
            
        return res;
    }

    string getSqlTo()
    {
        string res = string.Empty;
        string odate = reportDate.ToString(StringTable.bju(-3960988));

        res = StringTable.bju(-3946013) + odate + StringTable.bju(-3942452);
        res += getwherestring();

        res += StringTable.bju(-3942525);

        return res;
    }

    /// <summary>
    /// The same formatted date is inserted seven times, once between each pair of fixed fragments.
    /// </summary>
    string getSqlAll()
    {
        string res = string.Empty;
        string odate = reportDate.ToString(StringTable.bju(-3960988));

        res = StringTable.bju(-3942689) + odate
            + StringTable.bju(-3942916) + odate
            + StringTable.bju(-3943299) + odate
            + StringTable.bju(-3943198) + odate
            + StringTable.bju(-3943600) + odate
            + StringTable.bju(-3943482) + odate
            + StringTable.bju(-3943755) + odate
            + StringTable.bju(-3944167) + getwherestring()
            + StringTable.bju(-3944409);
        return res;
    }

    /// <summary>
    /// The supplier filter is added only when both lookups show non-blank text after trimming. If
    /// only one box is filled, no filter is added at all.
    /// </summary>
    string getwherestring()
    {
        string res = string.Empty;
        if (!lese.Text.Trim().Equals(string.Empty) && !lese1.Text.Trim().Equals(string.Empty))
        {
            res += StringTable.bju(-3953793);
        }
        return res;
    }

    void createData(string sql)
    {
        // Moves reportDate to the last millisecond of its day, e.g. 2024-03-05 00:00 becomes
        // 2024-03-05 23:59:59.999, so rows stamped later that day fall inside the range. It does
        // not read dtedDate itself; makeReport sets reportDate from it first.
        reportDate = reportDate.Date.AddDays(1).AddMilliseconds(-1);
        dsql.SetCommandText(sql);
        dsql.AddParameter(StringTable.bju(-3957998), startDate);
        dsql.AddParameter(StringTable.bju(-3959150), reportDate);
        dsql.AddParameter(StringTable.bju(-3954032), lese.EditValue);
        dsql.AddParameter(StringTable.bju(-3954046), lese1.EditValue);
        DataTable dt = null;
        // When the query fails the table is left out of ds, so the layout receives only the
        // profile table.
        int count = dsql.FillTable(StringTable.bju(-3944333), ref dt);
        if (count <= 0)
            ds.Tables.Add(dt);
    }

    /// <summary>
    /// Runs after the report query and uses the same executor. Its table is added to ds in every
    /// case, even when the report table was not added.
    /// </summary>
    void addProfileTable()
    {
        dsql.SetCommandText(StringTable.bju(-3975770));
        DataTable dt = null;
        dsql.FillTable(StringTable.bju(-3975795), ref dt);
        ProfileTable profile = new ProfileTable();
        // Reads only the first row, so the profile query must return at least one row.
        DataRow row = dt.Rows[0];
        selectedDate = Convert.ToDateTime(dtedDate.EditValue);
        // Uses reportDate, which createData has already moved to the last millisecond of the same
        // day.
        string dateText = StringTable.bju(-3944346) + reportDate.ToString(StringTable.bju(-3954333));
        profile.SetCellText(StringTable.bju(-3955100), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3992728)]));
        profile.SetCellText(StringTable.bju(-3955127), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3954360)]));
        profile.SetCellText(StringTable.bju(-3955013), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3954363)]));
        profile.SetCellText(StringTable.bju(-3955019), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3954249)]));
        profile.SetCellText(StringTable.bju(-3955033), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3954270)]));
        profile.SetCellText(StringTable.bju(-3955043), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3954280)]));
        profile.SetCellText(StringTable.bju(-3955064), AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3954281)]));
        profile.SetCellImage(StringTable.bju(-3955066), AppUtilities.ToImageOrNull(row[StringTable.bju(-3954304)]));
        profile.SetCellText(StringTable.bju(-3954963), dateText);
        dt = profile.GetTable();
        ds.Tables.Add(dt);
    }

    /// <summary>
    /// Does nothing when no report is selected. Otherwise it chooses the SQL builder by an exact
    /// caption match. A caption that matches none of them still produces the profile table.
    /// </summary>
    void makeReport()
    {
        if (imageListBoxControl1.SelectedIndex == -1)
            return;
        clearFields();
        ds.Tables.Clear();
        reportDate = Convert.ToDateTime(dtedDate.EditValue).Date;
        string caption = imageListBoxControl1.SelectedItem.ToString();
        if (caption != null)
        {
            if (caption == StringTable.bju(-3946227))
                createData(getSql());
            else if (caption == StringTable.bju(-3946129))
                createData(getSqlTo());
            else if (caption == StringTable.bju(-3946055))
                createData(getSqlAll());
        }
        addProfileTable();
    }
#endregion


#region EVENTS

    /// <summary>
    /// All lookup and list setup happens here rather than in the constructor.
    /// </summary>
    private void TRepDateBekAll_Load(object sender, EventArgs e)
    {
        setnames();
    }

    /// <summary>
    /// The layout file is found from the startup path plus the selected entry's text and the
    /// configured extension, so each list entry needs a file with exactly that name.
    /// </summary>
    private void btnSave_CheckedChanged(object sender, EventArgs e)
    {
        string item = string.Empty;
        if (imageListBoxControl1.SelectedIndex == -1)
            return;

        item = imageListBoxControl1.SelectedItem.ToString();
        makeReport();
        ReportHelper.OpenReportForm(Application.StartupPath + StringTable.bju(-3955846) + item + AppSettings.ReportFileExtension, ds);
    }

    private void btnPrintDesign_Click(object sender, EventArgs e)
    {
        if (imageListBoxControl1.SelectedIndex == -1)
            return;
        string item = imageListBoxControl1.SelectedItem.ToString();
        makeReport();
        ReportHelper.ShowReportPreview(Application.StartupPath + StringTable.bju(-3955846) + item + AppSettings.ReportFileExtension, ds);
    }

    /// <summary>
    /// The designer wires this to btnPrint's Click, so that button closes the form.
    /// </summary>
    private void btnExit_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void ratingButton1_Click(object sender, EventArgs e)
    {
        reportHelper.SetEditValueByKey(lese, StringTable.bju(-3955654));
        // Copies the start supplier's value into the end box so a single pick covers a
        // one-supplier range.
        lese1.EditValue = lese.EditValue;
    }

    private void ratingButton2_Click(object sender, EventArgs e)
    {
        reportHelper.SetEditValueByKey(lese1, StringTable.bju(-3955654));
    }

    /// <summary>
    /// The designer wires this to lese's change event, so each change to the start supplier is
    /// copied into lese1.
    /// </summary>
    private void lese1_EditValueChanged(object sender, EventArgs e)
    {
        lese1.EditValue = lese.EditValue;
    }

    private void dtedDate_EditValueChanged(object sender, EventArgs e)
    {
        clearFields();
    }

    private void lableControl4_Click(object sender, EventArgs e)
    {
    }

    private void sberna_calc_Enter(object sender, EventArgs e)
    {
    }
#endregion
}

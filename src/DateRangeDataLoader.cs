using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

/// <summary>
/// Report data for a date range: each of the two statements given (the first for the main table,
/// the second for an optional detail table) is run with the range taken from the two date editors
/// as @StartDate and @EndDate. A range table with both dates is added for the report's heading.
/// </summary>
internal sealed class DateRangeDataLoader
{
    private QueryExecutor executor;
    private string firstQuery = string.Empty;
    private string secondQuery = string.Empty;
    private DateEdit startDateEdit;
    private DateEdit endDateEdit;
    private DataSet reportSet = new DataSet("DateRange");

    public DateRangeDataLoader(string firstQuery, string secondQuery, DateEdit startDateEdit, DateEdit endDateEdit)
    {
        this.executor = new QueryExecutor(SettingsStore.Source);
        this.firstQuery = firstQuery;
        this.secondQuery = secondQuery;
        this.startDateEdit = startDateEdit;
        this.endDateEdit = endDateEdit;
    }

    private DataTable RunQuery(string sql, string tableName, DateTime start, DateTime end)
    {
        DataTable table = null;
        if (sql == null || sql.Trim().Length == 0)
        {
            return null;
        }
        this.executor.SetCommandText(sql);
        this.executor.AddParameter("@StartDate", start);
        this.executor.AddParameter("@EndDate", end);
        this.executor.FillTable(tableName, ref table);
        return table;
    }

    public DataSet BuildDataSet()
    {
        this.reportSet.Relations.Clear();
        this.reportSet.Tables.Clear();
        DateTime start = this.startDateEdit == null ? DateTime.Today : Convert.ToDateTime(this.startDateEdit.EditValue).Date;
        DateTime end = this.endDateEdit == null ? DateTime.Today : Convert.ToDateTime(this.endDateEdit.EditValue).Date;
        DataTable range = new DataTable("Range");
        range.Columns.Add("StartDate", typeof(DateTime));
        range.Columns.Add("EndDate", typeof(DateTime));
        range.Rows.Add(start, end);
        try
        {
            this.reportSet.Tables.Add(range);
            DataTable main = RunQuery(this.firstQuery, "Main", start, end);
            if (main != null)
            {
                this.reportSet.Tables.Add(main);
            }
            DataTable detail = RunQuery(this.secondQuery, "Detail", start, end);
            if (detail != null)
            {
                this.reportSet.Tables.Add(detail);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        return this.reportSet;
    }
}

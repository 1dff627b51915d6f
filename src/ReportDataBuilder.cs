/*
 * Builds a DataSet named Data for a report. It queries a bracketed source named by tex and a
 * second source named rawData2, and adds both result tables. It then appends a one-row LogicData
 * table that holds the given time as MM-dd-yy. Each call first clears the tables and relations, so
 * one instance can be rebuilt repeatedly.
 */
using System;
using System.Data;
using System.Windows.Forms;


internal sealed class ReportDataBuilder
{
    private PostgresDatabase db;

    private QueryExecutor dm;

    private string tex = string.Empty;

    private DataSet data = new DataSet("Data");

    private DataSet dataLogic = new DataSet("DataLogic");

    private DateTime curTime = DateTime.Now;

    public ReportDataBuilder(string tex, DateTime curTime)
    {
        db = SettingsStore.Source;
        dm = new QueryExecutor(SettingsStore.Source);
        this.tex = tex;
        this.curTime = curTime;
    }

    public DataSet BuildDataSet()
    {
        data.Relations.Clear();
        data.Tables.Clear();
        dataLogic.Relations.Clear();
        dataLogic.Tables.Clear();
        DataTable dataTable = null;
        DataTable dataTable2 = null;
        // Doubling each closing bracket keeps the name inside one bracketed identifier; for
        // example a]b becomes [a]]b].
        string safeName = (tex ?? string.Empty).Replace("]", "]]");
        dm.SetCommandText("[" + safeName + "] WHERE 1=1 ");
        dm.FillTable("rawData", ref dataTable);
        dm.SetCommandText("rawData2");
        dm.FillTable("rawData2", ref dataTable2);
        // Add throws if either table is null or already belongs to another DataSet. The error is
        // only shown, and LogicData is still added and returned.
        try
        {
            data.Tables.Add(dataTable);
            data.Tables.Add(dataTable2);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
        DataTable dataTable3 = new DataTable("LogicData");
        dataTable3.Columns.Add("prnDate");
        dataTable3.Columns.Add("clsDate");
        DataRow dataRow = dataTable3.NewRow();
        // Both columns are formatted from the same curTime, so prnDate and clsDate always match.
        dataRow["prnDate"] = string.Format("{0:MM-dd-yy}", Convert.ToDateTime(curTime));
        dataRow["clsDate"] = string.Format("{0:MM-dd-yy}", Convert.ToDateTime(curTime));
        dataTable3.Rows.Add(dataRow);
        data.Tables.Add(dataTable3);
        DataSet result = data;
        return result;
    }
}

/*
 * Builds and returns a DataSet holding two query results plus a one-row table of formatted end
 * dates. The constructor takes the connection source from SettingsStore and keeps the caller's
 * date text and end date. BuildDataSet empties both data sets, then runs two queries into new
 * tables. The first query has the date text spliced into its where part. It then appends the date
 * table.
 */
using System;
using System.Data;
using System.Windows.Forms;

internal sealed class DataSetBuilder2 {
    private PostgresDatabase database;
    private QueryExecutor executor;

    private string dateText = string.Empty;
    private DataSet dataSet = new DataSet(StringTable.bju(-3975193));
    private DataSet summaryDataSet = new DataSet(StringTable.bju(-3975214));
    private DateTime endDate = DateTime.Now;

    public DataSetBuilder2(string dateText, DateTime endDate)
    {
        database = SettingsStore.Source;
        executor = new QueryExecutor(SettingsStore.Source);

        this.dateText = dateText;
        this.endDate = endDate;
    }

    public DataSet BuildDataSet()
    {
        // Relations are cleared before tables so no table is still tied to a relation when
        // removed; each call refills this same DataSet instance.
        dataSet.Relations.Clear();
        dataSet.Tables.Clear();

        summaryDataSet.Relations.Clear();
        summaryDataSet.Tables.Clear();

        DataTable dayTable = null;
        DataTable viewTable = null;
        string query;
        string selectPart = StringTable.bju(-3976132);
        // dateText is inserted as-is between two fixed fragments of the query text.
        string wherePart = StringTable.bju(-3985355) + StringTable.bju(-3975981) + dateText + StringTable.bju(-3992239);
        query = selectPart + wherePart;
        wherePart = string.Empty;

        wherePart = query;
        executor.SetCommandText(wherePart);
        // dayTable starts null and is passed by ref, so whatever FillTable leaves in it is what
        // gets added below.
        executor.FillTable(StringTable.bju(-3975756), ref dayTable);
        executor.SetCommandText(StringTable.bju(-3975770));
        executor.FillTable(StringTable.bju(-3975795), ref viewTable);

        try
        {
            // If either add throws, for example on a null table, only a message box is shown and
            // building continues.
            dataSet.Tables.Add(dayTable);
            dataSet.Tables.Add(viewTable);
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.bju(-3975682), StringTable.bju(-3975732));
        }

        DataTable dateTable;
        dateTable = new DataTable(StringTable.bju(-3976391));
        dateTable.Columns.Add(StringTable.bju(-3976407));
        dateTable.Columns.Add(StringTable.bju(-3976421));
        DataRow row = dateTable.NewRow();
        // Both columns get the same endDate rendered with the same format string.
        row[StringTable.bju(-3976407)] = string.Format(StringTable.bju(-3976438), Convert.ToDateTime(endDate));
        row[StringTable.bju(-3976421)] = string.Format(StringTable.bju(-3976438), Convert.ToDateTime(endDate));
        dateTable.Rows.Add(row);
        // This add sits outside the try, so a failure here reaches the caller.
        dataSet.Tables.Add(dateTable);
        DataSet result;
        return result = dataSet;
    }
}

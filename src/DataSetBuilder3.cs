/*
 * Builds a DataSet from a caller-supplied query fragment and a date. BuildDataSet empties both
 * DataSet fields, wraps the fragment in fixed StringTable text and runs it through the shared
 * QueryExecutor. It then runs a second, fixed statement and adds a one-row table that holds the
 * date. The same dSet instance is reused on every call.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;

internal sealed class DataSetBuilder3
{
    private PostgresDatabase dbMngr;

    private QueryExecutor dtTable;

    private string strSorgu = string.Empty;

    private DataSet dSet = new DataSet(StringTable.bju(-3975193));

    private DataSet myOzetDataSet = new DataSet(StringTable.bju(-3975214));

    private DateTime dt = System.DateTime.Now;

    public DataSetBuilder3(string sorgu, DateTime date)
    {
        this.dbMngr = SettingsStore.Current;
        this.dtTable = new QueryExecutor(SettingsStore.Current);
        this.strSorgu = sorgu;
        this.dt = date;
    }

    public System.Data.DataSet BuildDataSet()
    {
        // Relations are cleared before tables because a table still used by a relation cannot be
        // removed, so each call starts from an empty set.
        this.dSet.Relations.Clear();
        this.dSet.Tables.Clear();
        this.myOzetDataSet.Relations.Clear();
        this.myOzetDataSet.Tables.Clear();
        string text = string.Empty;
        string text2 = StringTable.bju(-3985355) + StringTable.bju(-3976911);
        text2 = text2 + this.strSorgu + StringTable.bju(-3992239);
        // Because text starts empty, the statement is a prefix, then the two-part opening, the
        // fragment, and a closing piece, in that order.
        text = text + StringTable.bju(-3976671) + text2;
        string statement = string.Empty;
        statement = text;
        this.dtTable.SetCommandText(statement);
        DataTable dataTable = null;
        this.dtTable.FillTable(StringTable.bju(-3975756), ref dataTable);
        this.dtTable.SetCommandText(StringTable.bju(-3975770));
        DataTable dataTable2 = null;
        this.dtTable.FillTable(StringTable.bju(-3975795), ref dataTable2);
        try
        {
            // Adding a null table or a duplicate name throws, and the catch shows a message box
            // and carries on, so the returned set may be missing tables.
            this.dSet.Tables.Add(dataTable);
            this.dSet.Tables.Add(dataTable2);
        }
        catch (System.Exception)
        {
            System.Windows.Forms.MessageBox.Show(StringTable.bju(-3975682), StringTable.bju(-3975732));
        }
        DataTable dataTable3 = new DataTable(StringTable.bju(-3976391));
        dataTable3.Columns.Add(StringTable.bju(-3976407));
        dataTable3.Columns.Add(StringTable.bju(-3976421));
        DataRow dataRow = dataTable3.NewRow();
        dataRow[StringTable.bju(-3976407)] = string.Format(StringTable.bju(-3976438), System.Convert.ToDateTime(this.dt));
        // Both columns hold the same formatted dt value.
        dataRow[StringTable.bju(-3976421)] = string.Format(StringTable.bju(-3976438), System.Convert.ToDateTime(this.dt));
        dataTable3.Rows.Add(dataRow);
        this.dSet.Tables.Add(dataTable3);
        // The field itself is returned, so a later call clears data that earlier callers still
        // hold.
        return this.dSet;
    }
}

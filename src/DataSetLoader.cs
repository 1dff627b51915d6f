/*
 * Loads a DataSet for one code: two stored procedure calls through QueryExecutor each fill a
 * table, and both tables are added to the set named QuickPay. The constructor stores the code and
 * the shared SettingsStore source, and LoadTables empties the sets first, so repeated calls start
 * fresh.
 */
using System;
using System.Data;
using System.Windows.Forms;
internal sealed class DataSetLoader
{
    private PostgresDatabase database;
    private QueryExecutor executor;
    private string code = string.Empty;
    private DataSet quickPaySet = new DataSet("QuickPay");
    private DataSet detailSet = new DataSet("QuickPayDetails");
    private DateTime createdAt = DateTime.Now;
    public DataSetLoader(string Code)
    {
        this.database = SettingsStore.Source;
        this.executor = new QueryExecutor(SettingsStore.Source);
        this.code = Code;
    }
    public DataSet LoadTables()
    {
        // Relations are cleared first, since a table that still takes part in a relation cannot be
        // removed.
        this.quickPaySet.Relations.Clear();
        this.quickPaySet.Tables.Clear();
        this.detailSet.Relations.Clear();
        this.detailSet.Tables.Clear();
        DataTable Sale = null;
        DataTable Detail = null;
        string sqlText = string.Empty;
        sqlText = "EXEC dbo.QuickPay '" + (this.code ?? string.Empty).Replace("'", "''") + "'";
        this.executor.SetCommandText(sqlText);
        this.executor.FillTable("exec [dbo].[GetSaleForPrintByCode] @Code", ref Sale);
        this.executor.SetCommandText("exec [dbo].[GetProductsCountForLabel] @Code");
        this.executor.AddParameter("@Code", this.code);
        this.executor.FillTable("exec [dbo].[GetProductsCountForLabel] @Code", ref Detail);
        try
        {
            // On failure a message is shown and the set is still returned, possibly missing a
            // table.
            this.quickPaySet.Tables.Add(Sale);
            this.quickPaySet.Tables.Add(Detail);
        }
        catch (Exception)
        {
            MessageBox.Show("Xeta bas verdi", "");
        }
        return this.quickPaySet;
    }
}

using System;
using System.Data;
using System.Windows.Forms;

/// <summary>
/// Report data for one voucher of EntryForm3: its header and its lines, read with the same
/// statements the form loads them with, keyed by the voucher code.
/// </summary>
internal sealed class QueryDataLoader
{
    private QueryExecutor executor;
    private string code = string.Empty;
    private DataSet reportSet = new DataSet("Voucher");

    public QueryDataLoader(string code)
    {
        this.executor = new QueryExecutor(SettingsStore.Source);
        this.code = code;
    }

    public DataSet LoadDataSet()
    {
        // Cleared first so repeated calls on one instance don't hit duplicate table names.
        this.reportSet.Relations.Clear();
        this.reportSet.Tables.Clear();
        DataTable header = null;
        DataTable lines = null;
        this.executor.SetCommandText(StringTable.bju(-4092659));
        this.executor.AddParameter(StringTable.bju(-3989525), this.code);
        this.executor.FillTable("Header", ref header);
        this.executor.SetCommandText(StringTable.bju(-4092603));
        this.executor.AddParameter(StringTable.bju(-3989525), this.code);
        this.executor.FillTable("Lines", ref lines);
        try
        {
            this.reportSet.Tables.Add(header);
            this.reportSet.Tables.Add(lines);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        return this.reportSet;
    }
}

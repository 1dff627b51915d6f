using System;
using System.Data;
using System.Windows.Forms;

/// <summary>
/// Report data for one record (DataSetBuilder, QueryDataLoader): its header and its lines, read with
/// the statements its form loads them with, keyed by the record's code.
/// </summary>
internal abstract class HeaderLinesData
{
    private QueryExecutor executor;
    private string code = string.Empty;
    private DataSet reportSet;

    protected HeaderLinesData(string code, string setName)
    {
        this.executor = new QueryExecutor(SettingsStore.Source);
        this.code = code;
        this.reportSet = new DataSet(setName);
    }

    protected DataSet Load(string headerQuery, string linesQuery)
    {
        // Cleared first so repeated calls on one instance don't hit duplicate table names.
        this.reportSet.Relations.Clear();
        this.reportSet.Tables.Clear();
        DataTable header = null;
        DataTable lines = null;
        this.executor.SetCommandText(headerQuery);
        this.executor.AddParameter(StringTable.bju(-3989525), this.code);
        this.executor.FillTable("Header", ref header);
        this.executor.SetCommandText(linesQuery);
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

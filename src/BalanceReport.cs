using System;
using System.Data;
using System.Windows.Forms;

/// <summary>
/// Report data for the balance of one partner: the rows of the balance statement the entry forms
/// read for the chosen partner (RecordEditorForm3 and EntryForm3), keyed by the partner code.
/// </summary>
internal sealed class BalanceReport
{
    private QueryExecutor executor;
    private string code = string.Empty;
    private DataSet reportSet = new DataSet("Balance");

    public BalanceReport(string code)
    {
        this.executor = new QueryExecutor(SettingsStore.Source);
        this.code = code;
    }

    public DataSet BuildReportData()
    {
        this.reportSet.Relations.Clear();
        this.reportSet.Tables.Clear();
        DataTable balance = null;
        this.executor.SetCommandText(StringTable.bju(-4093153));
        this.executor.AddParameter(StringTable.bju(-3989525), this.code);
        this.executor.FillTable("Balance", ref balance);
        try
        {
            this.reportSet.Tables.Add(balance);
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        return this.reportSet;
    }
}

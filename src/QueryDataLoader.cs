using System.Data;

/// <summary>
/// Report data for one voucher of EntryForm3: its header and its lines, keyed by the voucher code.
/// </summary>
internal sealed class QueryDataLoader : HeaderLinesData
{
    public QueryDataLoader(string code)
        : base(code, "Voucher")
    {
    }

    public DataSet LoadDataSet()
    {
        return Load(StringTable.bju(-4092659), StringTable.bju(-4092603));
    }
}

using System.Data;

/// <summary>
/// Report data for one document of DocumentEditForm: its header and its detail rows, keyed by the
/// document number.
/// </summary>
internal sealed class DataSetBuilder : HeaderLinesData
{
    public DataSetBuilder(string code)
        : base(code, "Document")
    {
    }

    public DataSet BuildDataSet()
    {
        return Load(StringTable.bju(-4091817), StringTable.bju(-4091745));
    }
}

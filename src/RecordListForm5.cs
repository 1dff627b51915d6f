using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

/// <summary>
/// List of the records that RecordEditorForm edits (its table, keyed by the same column it updates
/// by). RecordEditorForm refreshes it after saving; in picker mode (ShowAsPicker) it hands back the
/// picked key.
/// </summary>
public sealed class RecordListForm5 : RecordListBase
{
    public RecordListForm5()
        : base(StringTable.bju(-4040357), "List",
            Column(StringTable.bju(-3992536), StringTable.bju(-3992536), "keyColumn", 0, 200),
            Column(StringTable.bju(-3992728), StringTable.bju(-3992728), "valueColumn", 1, 200))
    {
    }

    /// <summary>
    /// Shows the list modally with the Select button. Returns 1 when a row was picked (its value is
    /// then read with GetSelectedValue) and -1 otherwise.
    /// </summary>
    public int ShowAsPicker()
    {
        return ShowPicker();
    }

    protected override string ListQuery
    {
        get { return "SELECT * FROM " + StringTable.bju(-4040060); }
    }

    protected override string ValueField
    {
        get { return StringTable.bju(-3992536); }
    }

    protected override Form CreateEditor(string value)
    {
        return value == null ? new RecordEditorForm() : new RecordEditorForm(value);
    }
}

using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

/// <summary>
/// List of the invoices ItemEntryForm saves (its header table and columns). It opens an invoice in
/// ItemEntryForm, which refreshes it after each save.
/// </summary>
public sealed class RecordBrowserForm3 : RecordListBase
{
    public RecordBrowserForm3()
        : base(StringTable.bju(-4111325), "Invoices",
            Column(StringTable.bju(-4097392), StringTable.bju(-4097392), "numberColumn", 0, 100),
            Column(StringTable.bju(-3992807), StringTable.bju(-3992807), "dateColumn", 1, 90),
            Column(StringTable.bju(-4098419), StringTable.bju(-4098419), "customerColumn", 2, 120),
            Column(StringTable.bju(-3993072), StringTable.bju(-3993072), "notesColumn", 3, 240))
    {
    }

    protected override string ListQuery
    {
        get { return "SELECT * FROM " + StringTable.bju(-4000468); }
    }

    protected override string ValueField
    {
        get { return StringTable.bju(-4097392); }
    }

    protected override Form CreateEditor(string value)
    {
        return value == null ? new ItemEntryForm() : new ItemEntryForm(value);
    }
}

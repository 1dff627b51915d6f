using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

/// <summary>
/// List of the records edited by RecordEditForm5, read with the statement their lookups are filled
/// from (LookUpBinder.LoadLookUpWithDisplayRowAlt). It opens the editor for new and existing rows,
/// and in picker mode (ShowPicker) hands back the picked code.
/// </summary>
public sealed class ItemBrowserForm4 : RecordListBase
{
    public ItemBrowserForm4()
        : base(StringTable.Get(-4034367), "List",
            Column(StringTable.bju(-3951736), StringTable.bju(-3951424), "codeColumn", 0, 80),
            Column(StringTable.bju(-4118104), StringTable.bju(-4034190), "nameColumn", 1, 300))
    {
    }

    /// <summary>
    /// Reloads the rows and keeps the focused position, so an open list follows the changes made in
    /// the editor that calls this.
    /// </summary>
    public void ReloadItems()
    {
        RefreshGrid();
    }

    protected override string ListQuery
    {
        get { return StringTable.bju(-4118120); }
    }

    protected override string ValueField
    {
        get { return StringTable.bju(-3951424); }
    }

    protected override Form CreateEditor(string value)
    {
        return value == null ? new RecordEditForm5() : new RecordEditForm5(value);
    }
}

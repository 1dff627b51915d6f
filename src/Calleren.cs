/// <summary>
/// Keeps profile settings in a plain holder and builds a one-row DataTable whose cells are filled
/// by column name. ProfileState only stores and returns two arrays, a flag, a title and two
/// integers, with no checks. ProfileTable sets up its columns and single row in the constructor.
/// Callers then write cells of row 0, and GetTable re-reads one cell from a text file before
/// returning the same table instance on every call.
/// </summary>
internal sealed class ProfileState
{
    private ValueBase[] entries;

    private PrintOptions[] slots;

    private bool enabled;

    private string title;

    private int limit;

    private int offset;

    public ProfileState()
    {
    }

    public ValueBase[] GetEntries()
    {
        return this.entries;
    }

    public void SetEntries(ValueBase[] value)
    {
        this.entries = value;
    }

    public PrintOptions[] GetSlots()
    {
        return this.slots;
    }

    public void SetSlots(PrintOptions[] value)
    {
        this.slots = value;
    }

    public bool GetEnabled()
    {
        return this.enabled;
    }

    public void SetEnabled(bool value)
    {
        this.enabled = value;
    }

    public string GetTitle()
    {
        return this.title;
    }

    public void SetTitle(string value)
    {
        this.title = value;
    }

    public int GetLimit()
    {
        return this.limit;
    }

    public void SetLimit(int value)
    {
        this.limit = value;
    }

    public int GetOffset()
    {
        return this.offset;
    }

    public void SetOffset(int value)
    {
        this.offset = value;
    }
}

internal sealed class ProfileTable
{
    /// <summary>
    /// Holds exactly one row once construction ends, which every method below reads as Rows[0].
    /// </summary>
    private System.Data.DataTable table;

    public ProfileTable()
    {
        this.InitializeTable();
    }

    private void InitializeTable()
    {
        this.table = new System.Data.DataTable(StringTable.bju(-3955081));
        // Nineteen columns are added; all but the Image one use the default string type of
        // Columns.Add(name).
        this.table.Columns.Add(StringTable.bju(-3955100));
        this.table.Columns.Add(StringTable.bju(-3955127));
        this.table.Columns.Add(StringTable.bju(-3955013));
        this.table.Columns.Add(StringTable.bju(-3955019));
        this.table.Columns.Add(StringTable.bju(-3955033));
        this.table.Columns.Add(StringTable.bju(-3955043));
        this.table.Columns.Add(StringTable.bju(-3955064));
        // Typed as System.Drawing.Image so SetCellImage can store an image object in this cell.
        this.table.Columns.Add(StringTable.bju(-3955066), typeof(System.Drawing.Image));
        this.table.Columns.Add(StringTable.bju(-3954947));
        this.table.Columns.Add(StringTable.bju(-3954963));
        this.table.Columns.Add(StringTable.bju(-3954989));
        this.table.Columns.Add(StringTable.bju(-3955007));
        this.table.Columns.Add(StringTable.bju(-3955401));
        this.table.Columns.Add(StringTable.bju(-3955419));
        this.table.Columns.Add(StringTable.bju(-3955445));
        this.table.Columns.Add(StringTable.bju(-3955335));
        this.table.Columns.Add(StringTable.bju(-3955345));
        this.table.Columns.Add(StringTable.bju(-3955363));
        this.table.Columns.Add(StringTable.bju(-3955389));
        // Only the first column of the new row is filled here; the other cells hold DBNull until a
        // setter writes them.
        System.Data.DataRow dataRow = this.table.NewRow();
        dataRow[StringTable.bju(-3955100)] = (object)StringTable.bju(-3981584);
        this.table.Rows.Add(dataRow);
    }

    /// <summary>
    /// columnName must be one of the names added above, because the DataRow indexer throws for an
    /// unknown column.
    /// </summary>
    public void SetCellText(string columnName, string value)
    {
        System.Data.DataRow dataRow = this.table.Rows[0];
        dataRow.BeginEdit();
        dataRow[columnName] = (object)value;
        dataRow.EndEdit();
    }

    public void SetCellImage(string columnName, System.Drawing.Image image)
    {
        System.Data.DataRow dataRow = this.table.Rows[0];
        dataRow.BeginEdit();
        dataRow[columnName] = (object)image;
        dataRow.EndEdit();
    }

    /// <summary>
    /// The file is read again on each call, so this cell matches the file at call time; the live
    /// table is returned, so later setter calls change what the caller holds.
    /// </summary>
    public System.Data.DataTable GetTable()
    {
        System.Data.DataRow dataRow = this.table.Rows[0];
        dataRow.BeginEdit();
        dataRow[StringTable.bju(-3954947)] = (object)AppUtilities.ReadTextFile(StringTable.bju(-3955274));
        dataRow.EndEdit();
        return this.table;
    }
}

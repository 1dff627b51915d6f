/// <summary>
/// Editor for the record (port type) list of the local settings database, the list the printer
/// settings offer in their record boxes.
/// </summary>
public sealed class RecordEditorForm2 : LocalListEditorForm
{
    private SqliteDatabase2 sqliteDatabase = new SqliteDatabase2();

    public RecordEditorForm2()
        : base("Records")
    {
        LoadRows(StringTable.bju(-4021827), sqliteDatabase.connection);
    }

    protected override void CloseDatabase()
    {
        sqliteDatabase.CloseConnection();
    }
}

/// <summary>
/// Editor for the device list of the local settings database, the list the settings dialog offers
/// in its device box.
/// </summary>
public sealed class OrdersForm : LocalListEditorForm
{
    private SqliteDatabase sqliteDatabase = new SqliteDatabase();

    public OrdersForm()
        : base("Devices")
    {
        LoadRows(StringTable.bju(-3970990), sqliteDatabase.Connection);
    }

    protected override void CloseDatabase()
    {
        sqliteDatabase.CloseConnection();
    }
}

/// <summary>
/// The name some callers use for the connection string.
/// </summary>
public sealed partial class PostgresDatabase
{
    public string GetConnectionString()
    {
        return this.connectionString;
    }
}

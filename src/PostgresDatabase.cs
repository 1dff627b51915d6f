/// <summary>
/// The names some callers use for the connection and its connection string.
/// </summary>
public sealed partial class PostgresDatabase
{
    public Npgsql.NpgsqlConnection of()
    {
        return GetConnection();
    }

    public string GetConnectionString()
    {
        return this.connectionString;
    }
}

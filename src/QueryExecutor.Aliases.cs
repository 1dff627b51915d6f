public sealed partial class QueryExecutor
{
    /// <summary>
    /// The statement SetMode prepares. UpdateWhere is the name some callers use for UpdateMany;
    /// a stored procedure builds no statement here.
    /// </summary>
    public enum QueryMode
    {
        Insert,
        Update,
        Delete,
        UpdateMany,
        UpdateManyExtra,
        StoredProcedure,
        UpdateWhere = UpdateMany
    }

    /// <summary>
    /// The products that are ensembles, as a list for an IN clause; "0" matches none.
    /// </summary>
    public static string idProductAnsambl = "0";

    /// <summary>
    /// The names some callers use for SetCommandText.
    /// </summary>
    public void Prepare(string strSqlCmd)
    {
        SetCommandText(strSqlCmd);
    }

    public void SetQuery(string strSqlCmd)
    {
        SetCommandText(strSqlCmd);
    }

    /// <summary>
    /// The names some callers use for FillTable.
    /// </summary>
    public int ExecuteQuery(string strTableName, ref System.Data.DataTable dtTable)
    {
        return FillTable(strTableName, ref dtTable);
    }

    public int Fill(string strTableName, ref System.Data.DataTable dtTable)
    {
        return FillTable(strTableName, ref dtTable);
    }
}

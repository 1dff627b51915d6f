internal sealed partial class SqlBatch
{
    /// <summary>
    /// What Commit builds for the pending statement. The other names are the ones callers use
    /// for the same statements; Raw is a Custom statement whose text is the prefix. A stored
    /// procedure (SP) builds no statement.
    /// </summary>
    public enum StatementKind
    {
        Insert,
        Update,
        Delete,
        Custom,
        SP,
        Add = Insert,
        ClientInsert = Insert,
        Edit = Update,
        ClientUpdate = Update,
        Replace = Update,
        RemoveRow = Delete,
        Raw = Custom
    }
}

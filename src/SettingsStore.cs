/// <summary>
/// Shares static settings: one PostgresDatabase reference, read and written through both Source and
/// Current, plus two StringTable labels and an empty default text.
/// </summary>
internal sealed class SettingsStore
{
    public static PostgresDatabase Source = null;
    public static PostgresDatabase Current { get { return Source; } set { Source = value; } }
    public static string PrimaryLabel = StringTable.bju(-3983998);
    public static string SecondaryLabel = StringTable.bju(-3983921);
    public static string DefaultText = string.Empty;
}

/// <summary>
/// Fixed values for generated option item codes (RecordEditorForm6). A code is ItemCode1 followed
/// by a four-digit running number; ItemCode2 is the first code, used when none exists yet. For
/// example the code after "00000041" is "00000042".
/// </summary>
internal static class Constants
{
    public const string ItemCode1 = "0000";
    public const string ItemCode2 = ItemCode1 + "0001";
}

// Stand-in for the program's hidden string table. The program's files ask it for their texts
// by number; those texts are not part of this source. This stand-in holds no text and decodes
// nothing: every call answers string.Empty.
internal static class StringTable
{
    public static string Get(int key) { return string.Empty; }

    public static string GetString(int key) { return string.Empty; }

    public static string bju(int key) { return string.Empty; }

    public static string GetMessage(int key) { return string.Empty; }

    public static string Decode(int key) { return string.Empty; }

    public static string ConvertPublic(int key) { return string.Empty; }
}

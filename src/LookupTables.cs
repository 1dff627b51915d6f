using System.Collections.Generic;

/// <summary>
/// Lookup maps built on first use and kept for the life of the program.
/// </summary>
internal static class LookupTables
{
    /// <summary>
    /// SettingsStore2's map from a server setting key to the case that applies it.
    /// </summary>
    public static Dictionary<string, int> SecondMap = null;
}

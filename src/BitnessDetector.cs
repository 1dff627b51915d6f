using System;

/// <summary>
/// Tells the bitness of the running process and of the operating system, and gives the short
/// system facts the about box lists.
/// </summary>
internal static class BitnessDetector
{
    /// <summary>
    /// Bitness of the running process: 64 or 32 (the OleDb provider must match it).
    /// </summary>
    public static int GetBitness()
    {
        return IntPtr.Size * 8;
    }

    /// <summary>
    /// Bitness of the operating system, which can be 64 while the process runs as 32.
    /// </summary>
    public static int GetPlatformBits()
    {
        return Environment.Is64BitOperatingSystem ? 64 : 32;
    }

    /// <summary>Operating system name, e.g. "Win32NT" or "Unix".</summary>
    public static string GetOsPlatform()
    {
        return Environment.OSVersion.Platform.ToString();
    }

    /// <summary>Operating system version, e.g. "6.1.7601.65536".</summary>
    public static string GetOsVersion()
    {
        return Environment.OSVersion.Version.ToString();
    }

    /// <summary>Operating system bitness as text, e.g. "64".</summary>
    public static string GetOsBitsText()
    {
        return GetPlatformBits().ToString();
    }

    /// <summary>Runtime version, with the process bitness, e.g. "4.0.30319.42000 (32)".</summary>
    public static string GetRuntimeVersion()
    {
        return Environment.Version.ToString() + " (" + GetBitness().ToString() + ")";
    }
}

/*
 * Asks kernel32's IsDebuggerPresent, through platform invoke, whether a debugger is attached to
 * the current process.
 */
using System.Runtime.InteropServices;

internal sealed class DebuggerDetector
{
    [DllImport ("kernel32.dll")]
    internal static extern bool IsDebuggerPresent();

    public static bool IsDebuggerAttached()
    {
        return IsDebuggerPresent();
    }
}

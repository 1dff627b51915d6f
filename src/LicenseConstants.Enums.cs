internal sealed partial class LicenseConstants
{
    /// <summary>
    /// The mode the licence check leaves the program in: c_Before after a passed check, c_After
    /// after a failed one in the c_After state.
    /// </summary>
    public enum ProcessMode
    {
        Automatic,
        Trial,
        c_Before,
        c_After
    }

    public enum ProcessState
    {
        Completed,
        c_After
    }
}

internal sealed partial class LicenseConstants
{
    /// <summary>
    /// Each LicenseConstants instance gets its own SecurityContext; none of the static members
    /// below read it.
    /// </summary>
    private SecurityContext securityContext = new SecurityContext();

    public LicenseConstants()
    {
    }

    public static LicenseConstants.ProcessMode DefaultMode = LicenseConstants.ProcessMode.Automatic;
    public static LicenseConstants.ProcessState DefaultState = LicenseConstants.ProcessState.Completed;
    /// <summary>
    /// These public static fields are mutable and shared across the process, so any assignment
    /// changes the value for every reader.
    /// </summary>
    public static int RetryLimit = 55;
    public static double Threshold = 50d;
    /// <summary>
    /// The texts are looked up through StringTable.bju once, when the type is initialized.
    /// </summary>
    public static string SettingText1 = StringTable.bju(-3981928);
    public static string SettingText2 = StringTable.bju(-3981940);
    public static string SettingText3 = StringTable.bju(-3982289);
    public static string SettingText4 = StringTable.bju(-3982258);
    public static string SettingText5 = StringTable.bju(-3982179);
    public static string SettingText6 = StringTable.bju(-3982124);
    public static string SettingText7 = StringTable.bju(-3982565);
    public static string SettingText8 = StringTable.bju(-3982510);
    public static int InitialCount = 0;
    public static int MaxCount = 3;
}

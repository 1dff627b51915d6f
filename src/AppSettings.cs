using System;

// The tests (tests/App.Tests) call the program's internal classes directly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("App.Tests")]

/// <summary>
/// The program's settings, shared by every form. The database settings point at the PostgreSQL
/// server on this machine; the rest start from plain defaults and are replaced by what
/// DatabaseManager (local settings) and SettingsStore2 (server settings) load. Where callers use
/// several names for one setting, the short names forward to the full one.
/// </summary>
internal static class AppSettings
{
    #region Database

    public static string DatabaseHost = "127.0.0.1";

    public static int DatabasePort = 5432;

    public static string DatabaseName = "appdb";

    public static string DatabaseUser = "appuser";

    /// <summary>
    /// The database password (callers hand it to the server as the password).
    /// </summary>
    public static string DatabasePassword = "apppass";

    /// <summary>
    /// The prefix of the database names the program connects to, and the catalog whose tables
    /// list the projects.
    /// </summary>
    public static string DatabaseNamePrefix = "appdb";

    /// <summary>
    /// 0 connects to a database on a server, 1 to a local one.
    /// </summary>
    public static int DatabaseMode = 0;

    public static bool UseNetworkServer = false;

    public static string Host { get { return DatabaseHost; } set { DatabaseHost = value; } }

    public static string ServerName { get { return DatabaseHost; } set { DatabaseHost = value; } }

    public static int Port { get { return DatabasePort; } set { DatabasePort = value; } }

    public static int DefaultPort { get { return DatabasePort; } set { DatabasePort = value; } }

    public static string UserName { get { return DatabaseUser; } set { DatabaseUser = value; } }

    /// <summary>
    /// How the local settings reach the server (SettingsDialog's connection type).
    /// </summary>
    public static string ConnectionType = string.Empty;

    #endregion

    #region User and session

    /// <summary>
    /// The number of the user who logged in (usernr); the start's user is number 1.
    /// </summary>
    public static string CurrentUser = "1";

    public static string UserLogin { get { return CurrentUser; } set { CurrentUser = value; } }

    public static string LoginUser { get { return CurrentUser; } set { CurrentUser = value; } }

    public static string UserCode { get { return CurrentUser; } set { CurrentUser = value; } }

    public static string UserId { get { return CurrentUser; } set { CurrentUser = value; } }

    public static string UserDescription = string.Empty;

    public static string UserGroupNo = string.Empty;

    public static string BranchId = "1";

    public static string TerminalId = "ALL";

    /// <summary>
    /// The name of the form that opened the current entry form, empty when none did.
    /// </summary>
    public static string CallerName = string.Empty;

    public static int WorkYear = DateTime.Today.Year;

    public static int WorkMonth = DateTime.Today.Month;

    public static int LanguageCode = 0;

    public static int ProgramVersion = 1;

    public static string LicenseInfo = string.Empty;

    public static string InstallationToken = string.Empty;

    public static bool DataImported = false;

    #endregion

    #region General options

    public static bool IsExportAllowed = true;

    public static bool GeneralOption1 = false;

    public static bool GeneralOption2 = false;

    public static int QuantityDigits = 2;

    public static int PriceDigits = 2;

    public static int DecimalDigits = 2;

    public static string DefaultPeriod = string.Empty;

    public static string DefaultRecord = string.Empty;

    public static string DefaultCustomer = string.Empty;

    public static string HiddenOption = string.Empty;

    public static string ModeOption = string.Empty;

    public static string OptionName = string.Empty;

    public static string TaxBaseMode = string.Empty;

    public static bool UseMultipleCurrencies = false;

    public static string ExtraSetting1 = string.Empty;

    public static string ExtraSetting2 = string.Empty;

    public static string ExtraSetting3 = string.Empty;

    public static string ExtraSetting4 = string.Empty;

    public static string LogoPath = string.Empty;

    public static string SmallLogoLocation = string.Empty;

    public static string ProjectFolder = "Reports";

    /// <summary>
    /// The two price codes that pick which price column an entry line uses.
    /// </summary>
    public static string PriceCode1 = "1";

    public static string PriceCode2 = "2";

    /// <summary>
    /// Whether the pending-entries check runs, and the pause between checks in milliseconds.
    /// </summary>
    public static bool PendingCheckEnabled = false;

    public static int PendingCheckInterval = 60000;

    /// <summary>
    /// Server settings without a known use elsewhere, kept as SettingsStore2 loads them.
    /// </summary>
    public static string djq = string.Empty;

    public static int djs = 0;

    public static int djt = 0;

    /// <summary>
    /// The closing month of the business year.
    /// </summary>
    public static int BusinessYearEndMonth = 12;

    public static int djv = 0;

    public static int djw = 0;

    public static bool djy = false;

    public static string dnl = string.Empty;

    public static string dke = string.Empty;

    public static string dlk = string.Empty;

    public static string dlz = string.Empty;

    public static string dmp = string.Empty;

    #endregion

    #region Reports and export

    /// <summary>
    /// The report format chosen in the local settings; it decides the report file extension.
    /// </summary>
    public static string ReportFormat = string.Empty;

    public static string ReportFileExtension = ".repx";

    public static string ReportExtension { get { return ReportFileExtension; } set { ReportFileExtension = value; } }

    public static string DefaultReportName = string.Empty;

    /// <summary>
    /// What the export dialog was closed with; empty until it closes.
    /// </summary>
    public static string ExportAction = string.Empty;

    public static string dnn = string.Empty;

    #endregion

    #region Customer display

    public static bool CustomerDisplayEnabled = false;

    public static string CustomerDisplayDevice = string.Empty;

    public static string CustomerDisplayPort = string.Empty;

    public static string DisplayLineOne = string.Empty;

    public static string DisplayLineTwo = string.Empty;

    public static string IdleLine1 { get { return DisplayLineOne; } set { DisplayLineOne = value; } }

    public static string IdleLine2 { get { return DisplayLineTwo; } set { DisplayLineTwo = value; } }

    #endregion

    #region Receipt printer port

    public static bool ReceiptPortUsed = false;

    public static string dkz = string.Empty;

    public static string dla = string.Empty;

    /// <summary>
    /// Lines fed after a receipt and copies printed; callers convert both to numbers.
    /// </summary>
    public static string dlb = "3";

    public static string dlc = "1";

    public static string dld = string.Empty;

    public static string dle = string.Empty;

    public static string dlf = string.Empty;

    public static string dlg = string.Empty;

    public static string dlh = string.Empty;

    public static string dli = string.Empty;

    public static double dlj = 0d;

    /// <summary>
    /// The port type whose control codes ConfigLoader loads.
    /// </summary>
    public static string PortType = string.Empty;

    #endregion

    #region Printers 1 and 2

    public static string dlm = string.Empty;

    public static string dln = string.Empty;

    public static string dlo = string.Empty;

    public static string dlp = string.Empty;

    /// <summary>
    /// Copies and page size of printer 1; callers convert both to numbers.
    /// </summary>
    public static string dlq = "1";

    public static string dlr = "40";

    public static string dls = string.Empty;

    public static string dlt = string.Empty;

    public static string dlu = string.Empty;

    public static string dlv = string.Empty;

    public static string dlw = string.Empty;

    public static string dlx = string.Empty;

    public static double dly = 0d;

    public static string dma = string.Empty;

    public static bool dmb = false;

    public static string dmc = string.Empty;

    public static string dmd = string.Empty;

    public static string dme = string.Empty;

    public static string dmf = string.Empty;

    /// <summary>
    /// Copies and page size of printer 2; callers convert both to numbers.
    /// </summary>
    public static string dmg = "1";

    public static string dmh = "40";

    public static string dmi = string.Empty;

    public static string dmj = string.Empty;

    public static string dmk = string.Empty;

    public static string dml = string.Empty;

    public static string dmm = string.Empty;

    public static string dmn = string.Empty;

    public static double dmo = 0d;

    public static string dmq = string.Empty;

    public static bool dmr = false;

    #endregion
}

/*
 * Keeps application settings in a SQLite database file beside the executable and copies them into
 * the static AppSettings class. OpenDatabase builds and opens the shared connection, then
 * UpgradeSchema reads the stored version and runs every later numbered upgrade in order.
 * LoadSettings reads all rows through RunQuery and hands each key/value pair to ApplySetting,
 * which matches the key against StringTable entries. Writes go through SaveSetting one at a time,
 * or through a batch: StartBatch or RestartBatch, then QueueEntry calls, then FlushBatch, which
 * joins all queued entries into one command string. LoadSettings and CloseDatabase read
 * connection.State, so OpenDatabase must have created the connection first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Collections;

internal sealed class DatabaseManager
{
    #region Class Level Declarations

    /// <summary>
    /// Set by the constructor, so it holds whichever instance was created last.
    /// </summary>
    private static DatabaseManager instance = null;

    /// <summary>
    /// Shared by every query and command method; each OpenDatabase call puts a new connection
    /// object here.
    /// </summary>
    public SQLiteConnection connection;
    /// <summary>
    /// batchKeys and batchValues are parallel lists: the key at index j belongs with the value at
    /// index j.
    /// </summary>
    private ArrayList batchKeys;
    private ArrayList batchValues;
    /// <summary>
    /// QueueEntry and FlushBatch do nothing useful unless this is true; FlushBatch sets it back to
    /// false.
    /// </summary>
    private bool batchOpen = false;

    /// <summary>
    /// File name used when building the connection string and in the error message when opening
    /// fails.
    /// </summary>
    private string databaseName = StringTable.bju(-3971306);

    #endregion

    #region Constructor

    public DatabaseManager()
    {
        instance = this;
    }

    #endregion

    #region Methods

    #region Transaction Methods
    /// <summary>
    /// Batch initialization
    /// </summary>
    public void StartBatch()
    {
        // Discards any entries queued earlier but not flushed.
        this.batchKeys = new ArrayList();
        this.batchValues = new ArrayList();
        this.batchOpen = true;
    }

    /// <summary>
    /// Reads all stored settings into the application configuration
    /// </summary>
    public void LoadSettings()
    {
        // Only a closed connection is reopened; other states are used as they are.
        if (this.connection.State == ConnectionState.Closed)
        {
            OpenDatabase();
        }

        DataTable settings = RunQuery(StringTable.bju(-3971324));

        // Rows are applied in the order the query returns them, so if a key appears twice the
        // later row's value wins.
        foreach (DataRow row in settings.Rows)
        {
            ApplySetting(AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3971244)]),
                AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3991305)]));
        }
    }

    /// <summary>
    /// Keys are compared exactly and case-sensitively and are not trimmed. A key that matches no
    /// branch is ignored and leaves AppSettings unchanged.
    /// </summary>
    private void ApplySetting(string key, string value)
    {
        // Trimming first means a stored value with surrounding spaces still compares equal to the
        // flag strings below.
        value = value.Trim();

        if (key == StringTable.bju(-3971257))
        {
            // Boolean settings are true only when the trimmed value equals this one StringTable
            // entry exactly; any other text, including a different case, gives false.
            AppSettings.IsExportAllowed = value.Equals(StringTable.bju(-3991041));
        }
        else if (key == StringTable.bju(-3971153))
        {
            AppSettings.UseNetworkServer = value.Equals(StringTable.bju(-3991041));
        }
        else if (key == StringTable.bju(-3971181))
        {
            AppSettings.ServerName = value;
        }
        else if (key == StringTable.bju(-3971198))
        {
            AppSettings.DatabaseName = value;
        }
        else if (key == StringTable.bju(-3971073))
        {
            AppSettings.GeneralOption1 = value.Equals(StringTable.bju(-3991041));
        }
        else if (key == StringTable.bju(-3971104))
        {
            AppSettings.GeneralOption2 = value.Equals(StringTable.bju(-3991041));
        }
        else if (key == StringTable.bju(-3971126))
        {
            AppSettings.dke = value;
        }
        else if (key == StringTable.bju(-3971131))
        {
            AppSettings.LogoPath = value;
        }
        else if (key == StringTable.bju(-3971530))
        {
            AppSettings.CustomerDisplayEnabled = value.Equals(StringTable.bju(-3991041));
        }
        else if (key == StringTable.bju(-3971567))
        {
            AppSettings.CustomerDisplayDevice = value;
        }
        else if (key == StringTable.bju(-3971471))
        {
            AppSettings.CustomerDisplayPort = value;
        }
        else if (key == StringTable.bju(-3971501))
        {
            AppSettings.DisplayLineOne = value;
        }
        else if (key == StringTable.bju(-3971406))
        {
            AppSettings.DisplayLineTwo = value;
        }
        else if (key == StringTable.bju(-3971427))
        {
            AppSettings.DefaultRecord = value;
        }
        else if (key == StringTable.bju(-3971449))
        {
            AppSettings.HiddenOption = value;
        }
        else if (key == StringTable.bju(-3971347))
        {
            // The companion setting ReportFileExtension is set only for the two recognised values; for any other
            // value it keeps what it held before.
            AppSettings.ReportFormat = value;

            if (AppSettings.ReportFormat.Equals(StringTable.bju(-3972402)))
            {
                AppSettings.ReportFileExtension = StringTable.bju(-3972409);
            }
            else if (AppSettings.ReportFormat.Equals(StringTable.bju(-3972814)))
            {
                AppSettings.ReportFileExtension = StringTable.bju(-3972821);
            }
        }
        else if (key == StringTable.bju(-3971370))
        {
            AppSettings.dkz = value;
        }
        else if (key == StringTable.bju(-3971782))
        {
            AppSettings.dla = value;
        }
        else if (key == StringTable.bju(-3971795))
        {
            AppSettings.dlb = value;
        }
        else if (key == StringTable.bju(-3971819))
        {
            AppSettings.dlc = value;
        }
        else if (key == StringTable.bju(-3971718))
        {
            AppSettings.dld = value;
        }
        else if (key == StringTable.bju(-3971733))
        {
            AppSettings.dle = value;
        }
        else if (key == StringTable.bju(-3971750))
        {
            AppSettings.dlf = value;
        }
        else if (key == StringTable.bju(-3971755))
        {
            AppSettings.dlg = value;
        }
        else if (key == StringTable.bju(-3971656))
        {
            AppSettings.dlh = value;
        }
        else if (key == StringTable.bju(-3971665))
        {
            AppSettings.dli = value;
        }
        else if (key == StringTable.bju(-3971695))
        {
            AppSettings.dlj = value.Equals(StringTable.bju(-3983504)) ? 0d : Convert.ToDouble(value);
        }
        else if (key == StringTable.bju(-3971591))
        {
            AppSettings.dlk = value;
        }
        else if (key == StringTable.bju(-3971615))
        {
            AppSettings.PortType = value;
            // ConfigLoader.LoadSettings runs immediately after PortType is stored, so it sees the
            // new value but not settings from rows that come later in the same load.
            new ConfigLoader().LoadSettings();
        }
        else if (key == StringTable.bju(-3971627))
        {
            AppSettings.dlm = value;
        }
        else if (key == StringTable.bju(-3972047))
        {
            AppSettings.dln = value;
        }
        else if (key == StringTable.bju(-3972068))
        {
            AppSettings.dlo = value;
        }
        else if (key == StringTable.bju(-3972090))
        {
            AppSettings.dlp = value;
        }
        else if (key == StringTable.bju(-3971985))
        {
            AppSettings.dlq = value;
        }
        else if (key == StringTable.bju(-3972011))
        {
            AppSettings.dlr = value;
        }
        else if (key == StringTable.bju(-3971912))
        {
            AppSettings.dls = value;
        }
        else if (key == StringTable.bju(-3971921))
        {
            AppSettings.dlt = value;
        }
        else if (key == StringTable.bju(-3971940))
        {
            AppSettings.dlu = value;
        }
        else if (key == StringTable.bju(-3971955))
        {
            AppSettings.dlv = value;
        }
        else if (key == StringTable.bju(-3971850))
        {
            AppSettings.dlw = value;
        }
        else if (key == StringTable.bju(-3971877))
        {
            AppSettings.dlx = value;
        }
        else if (key == StringTable.bju(-3971901))
        {
            AppSettings.dly = value.Equals(StringTable.bju(-3983504)) ? 0d : Convert.ToDouble(value);
        }
        else if (key == StringTable.bju(-3972311))
        {
            AppSettings.dlz = value;
        }
        else if (key == StringTable.bju(-3972329))
        {
            AppSettings.dma = value;
            // As with PortType, ConfigLoader.LoadSettings runs once each time this key is applied,
            // at this point in the row order.
            new ConfigLoader().LoadSettings();
        }
        else if (key == StringTable.bju(-3972231))
        {
            // dmb and dmr use a different marker string from the other boolean settings, so each
            // is true only for that marker.
            AppSettings.dmb = value.Equals(StringTable.bju(-3972825));
        }
        else if (key == StringTable.bju(-3972262))
        {
            AppSettings.dmc = value;
        }
        else if (key == StringTable.bju(-3972282))
        {
            AppSettings.dmd = value;
        }
        else if (key == StringTable.bju(-3972179))
        {
            AppSettings.dme = value;
        }
        else if (key == StringTable.bju(-3972201))
        {
            AppSettings.dmf = value;
        }
        else if (key == StringTable.bju(-3972100))
        {
            AppSettings.dmg = value;
        }
        else if (key == StringTable.bju(-3972134))
        {
            AppSettings.dmh = value;
        }
        else if (key == StringTable.bju(-3972151))
        {
            AppSettings.dmi = value;
        }
        else if (key == StringTable.bju(-3972548))
        {
            AppSettings.dmj = value;
        }
        else if (key == StringTable.bju(-3972563))
        {
            AppSettings.dmk = value;
        }
        else if (key == StringTable.bju(-3972590))
        {
            AppSettings.dml = value;
        }
        else if (key == StringTable.bju(-3972601))
        {
            AppSettings.dmm = value;
        }
        else if (key == StringTable.bju(-3972504))
        {
            AppSettings.dmn = value;
        }
        else if (key == StringTable.bju(-3972528))
        {
            AppSettings.dmo = value.Equals(StringTable.bju(-3983504)) ? 0d : Convert.ToDouble(value);
        }
        else if (key == StringTable.bju(-3972418))
        {
            AppSettings.dmp = value;
        }
        else if (key == StringTable.bju(-3972444))
        {
            AppSettings.dmq = value;
            new ConfigLoader().LoadSettings();
        }
        else if (key == StringTable.bju(-3972466))
        {
            AppSettings.dmr = value.Equals(StringTable.bju(-3972825));
        }
        else if (key == StringTable.bju(-3972373))
        {
            AppSettings.ConnectionType = value;
        }
    }

    /// <summary>
    /// Fungsi konfigurasi koneksi
    /// </summary>
    public int OpenDatabase()
    {
        int result = -1;

        try
        {
            // The connection string is three StringTable parts joined around the startup folder
            // and the database file name.
            this.connection = new SQLiteConnection(StringTable.bju(-3972846) + 
                System.Windows.Forms.Application.StartupPath + 
                StringTable.bju(-3981920) + 
                databaseName + 
                StringTable.bju(-3972863));
            this.connection.Open();
            result = 0;
            // The schema upgrade runs inside this try, so an exception thrown during the upgrade
            // also makes the method return 1 and show the error box, even though the connection is
            // already open.
            UpgradeSchema();
        }
        catch (Exception ex)
        {
            // Any failure is reported to the user here and shown as 1 to the caller; success
            // returns 0, and -1 is never returned.
            result = 1;
            MessageBox.Show(StringTable.bju(-3972753) + databaseName + StringTable.bju(-3972793) + ex.Message,
                Messages.ProductTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        return result;
    }

    /// <summary>
    /// Runs every upgrade step above the stored version, in ascending order. Example: a stored
    /// version of 3 runs steps 4, 5 and 6. A version of 6 or more, or 0, matches no case and
    /// changes nothing.
    /// </summary>
    public void UpgradeSchema()
    {
        int result = -1;

        result = GetSchemaVersion();

        switch (result)
        {
            // -1 means no version could be read, so every step from 1 upward runs.
            case -1:
                ApplyUpgrade1();
                ApplyUpgrade2();
                ApplyUpgrade3();
                ApplyUpgrade4();
                ApplyUpgrade5();
                ApplyUpgrade6();
                break;

            case 1:
                // Each step runs whether or not the one before it succeeded; a step records its
                // own number only if its command succeeded.
                ApplyUpgrade2();
                ApplyUpgrade3();
                ApplyUpgrade4();
                ApplyUpgrade5();
                ApplyUpgrade6();
                break;

            case 2:
                ApplyUpgrade3();
                ApplyUpgrade4();
                ApplyUpgrade5();
                ApplyUpgrade6();
                break;

            case 3:
                ApplyUpgrade4();
                ApplyUpgrade5();
                ApplyUpgrade6();
                break;

            case 4:
                ApplyUpgrade5();
                ApplyUpgrade6();
                break;

            case 5:
                ApplyUpgrade6();
                break;

            default:
                break;
        }
    }

    /// <summary>
    /// Returns -1 when the query fails or returns no rows, otherwise the first row's value
    /// converted through ToIntOrZero. Exceptions are caught and ignored.
    /// </summary>
    private int GetSchemaVersion()
    {
        DataTable dt = new DataTable(StringTable.bju(-3972690));
        int NilaiTahun = -1;
        
        string sql = StringTable.bju(-3972712);

        NilaiTahun = -1;

        SQLiteCommand command = new SQLiteCommand(this.connection);
        command.CommandText = sql;

        try
        {
            SQLiteDataReader reader = command.ExecuteReader();
            dt.Load(reader);
            reader.Close();

            if (dt.Rows.Count > 0)
            {
                NilaiTahun = AppUtilities.ToIntOrZero(dt.Rows[0][StringTable.bju(-3972617)]);
            }
        }
        catch (Exception e)
        {

        }

        return NilaiTahun;
    }

    /// <summary>
    /// ExecuteCommand returns 0 on success, so the version number is stored only after the step's
    /// command has run without error.
    /// </summary>
    private void ApplyUpgrade1()
    {
        int exist = ExecuteCommand(StringTable.bju(-3972635));

        if (exist == 0)
        {
            SetSchemaVersion(1);
        }
    }

    private void ApplyUpgrade2()
    {
        int exist = ExecuteCommand(StringTable.bju(-3972993));

        if (exist == 0)
        {
            SetSchemaVersion(2);
        }
    }

    private void ApplyUpgrade3()
    {
        int exist = ExecuteCommand(StringTable.bju(-3972878));

        if (exist == 0)
        {
            SetSchemaVersion(3);
        }
    }

    private void ApplyUpgrade4()
    {
        int exist = ExecuteCommand(StringTable.bju(-3969235));

        if (exist == 0)
        {
            SetSchemaVersion(4);
        }
    }

    private void ApplyUpgrade5()
    {
        int exist = ExecuteCommand(StringTable.bju(-3969064));

        if (exist == 0)
        {
            SetSchemaVersion(5);
        }
    }

    private void ApplyUpgrade6()
    {
        int exist = ExecuteCommand(StringTable.bju(-3969972));

        if (exist == 0)
        {
            SetSchemaVersion(6);
        }
    }

    private void SetSchemaVersion(int PageValue)
    {
        // The version number is appended to the end of the statement text taken from StringTable.
        string sql = StringTable.bju(-3969824) + PageValue;

        ExecuteCommand(sql);
    }

    public void CloseDatabase()
    {
        try
        {
            // Closes only an open connection; any exception from Close is caught and ignored.
            if (this.connection.State == ConnectionState.Open)
            {
                this.connection.Close();
            }
        }
        catch (Exception ex)
        {
            
        }
    }

    /// <summary>
    /// Fungsi return DataTable
    /// </summary>
    /// <param name="sql">Query SQLite</param>
    /// <returns>Return Result</returns>
    public DataTable RunQuery(string sql) 
    {
        // If the command throws, the exception is caught and an empty table is returned. Callers
        // therefore cannot tell a failed query from one that returned no rows.
        DataTable table = new DataTable(StringTable.bju(-3972690));
        SQLiteCommand command = new SQLiteCommand(this.connection);
        command.CommandText = sql;

        try
        {
            SQLiteDataReader reader = command.ExecuteReader();
            table.Load(reader);
            reader.Close();
        }
        catch (Exception ex)
        {

        }

        return table;
    }

    /// <summary>
    /// Returns 0 if ExecuteNonQuery completes and 1 if it throws. The number of affected rows is
    /// not returned, so a statement that changes no rows still gives 0.
    /// </summary>
    public int ExecuteCommand(string sql)
    {
        int result = -1;

        SQLiteCommand command = new SQLiteCommand(this.connection);
        command.CommandText = sql;

        try
        {
            command.ExecuteNonQuery();
            result = 0;
        }
        catch (Exception ex)
        {
            result = 1;
        }
        
        return result;
    }

    public string GetSettingValue(string key)
    {
        string result = string.Empty;
        DataTable table = new DataTable(StringTable.bju(-3970241));
        // The key is passed through EscapeLiteral before it goes into the statement, so a single
        // quote in it cannot end the quoted text early.
        string sql = StringTable.bju(-3970258) + EscapeLiteral(key) + StringTable.bju(-3991583);

        table = RunQuery(sql);

        result = string.Empty;

        // With several matching rows the last one's value is returned; with none, the result stays
        // empty.
        foreach (DataRow row in table.Rows)
        {
            result = AppUtilities.ToStringOrEmpty(row[StringTable.bju(-3991305)]);
        }

        return result;
    }

    public int SaveSetting(string key, string value)
    {
        int result = -1;

        // The value and the key are both passed through EscapeLiteral; the return value is
        // ExecuteCommand's 0 or 1.
        string sql = StringTable.bju(-3970186) + EscapeLiteral(value) + StringTable.bju(-3970226) + EscapeLiteral(key) + StringTable.bju(-3991583);

        result = ExecuteCommand(sql);

        return result;
    }

    /// <summary>
    /// Doubles each single quote so the text can sit inside a single-quoted SQL literal, for
    /// example it's becomes it''s. Null comes back as null, and string concatenation then adds
    /// nothing for it.
    /// </summary>
    private static string EscapeLiteral(string text)
    {
        return text == null ? null : text.Replace("'", "''");
    }

    #endregion

    #region Batch Methods

    /// <summary>
    /// Batch initialization
    /// </summary>
    public void RestartBatch()
    {
        // Same as StartBatch: any entries queued but not flushed are discarded.
        this.batchKeys = new ArrayList();
        this.batchValues = new ArrayList();
        this.batchOpen = true;
    }

    /// <summary>
    /// Adds an entry to the open batch
    /// </summary>
    /// <param name="key">setting key</param>
    /// <param name="value">value to be stored</param>
    public void QueueEntry(string key, string value)
    {
        // While no batch is open, the entry is silently dropped.
        bool open = this.batchOpen;
        if (!open) return;

        this.batchKeys.Add(key);
        this.batchValues.Add(value);
    }

    /// <summary>
    /// Writes all queued entries in one statement and closes the batch
    /// </summary>
    /// <returns>0 on success, 1 on failure, -1 if no batch is open</returns>
    public int FlushBatch()
    {
        int Result;

        bool open = this.batchOpen;
        if (open == false)
        {
            Result = -1;
        }
        else
        {
            string sql = string.Empty;
            string value = string.Empty;
            int j = 0;
            // Each key is paired with the value at the same index j, which relies on QueueEntry
            // always adding to both lists together.
            foreach (string key in this.batchKeys)
            {
                // ToString is called on each queued value, so a null value would throw here.
                value = this.batchValues[j].ToString();

                // Each entry adds one fragment ending with a StringTable separator, so n queued
                // entries become n fragments in one string.
                sql = sql +
                    StringTable.bju(-3970123) +
                    EscapeLiteral(value) +
                    StringTable.bju(-3970226) +
                    EscapeLiteral(key) +
                    StringTable.bju(-3995284);
                j = j + 1;
            }

            // All fragments run as one command, so the whole batch gets a single 0 or 1 result.
            int executed = ExecuteCommand(sql);

            // The batch is closed whether the command succeeded or failed; further QueueEntry
            // calls are ignored until StartBatch or RestartBatch runs again.
            this.batchKeys = null;
            this.batchValues = null;

            this.batchOpen = false;

            Result = executed;
        }

        return Result;
    }

    #endregion

    #endregion
}

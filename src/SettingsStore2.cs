/*
 * Loads key/value settings rows from a PostgreSQL query into the shared static values dictionary
 * and passes each recognized key to the matching AppSettings field through ApplySetting.
 * LoadEntries loads on a caller-supplied database. RunWorker instead runs LoadAllEntries on the
 * store's own connection in a thread and waits for it, and that path also captures a logo image
 * from one row. The static period helpers read the stored business-year-end month back through
 * LookupValue. From it they compute the start month and the first and last instants of the
 * business year containing a date, so a load must have run first.
 */
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;

using System.Drawing;
internal sealed class SettingsStore2
{
    /// <summary>
    /// Created by the string constructor and opened and closed around each LoadAllEntries run; it
    /// stays null after the parameterless constructor.
    /// </summary>
    private NpgsqlConnection connection;
    private string connectionString = string.Empty;
    private Thread workerThread = null;
    public SettingsStore2(string connectionString)
    {
        this.connectionString = connectionString;
        this.connection = new NpgsqlConnection(connectionString);
        // Publishes this object for GetInstance, so the most recently constructed string-taking
        // instance wins; the parameterless constructor leaves it unchanged.
        SettingsStore2.instance = this;
    }
    public SettingsStore2()
    {
    }
    private static SettingsStore2 instance = null;
    /// <summary>
    /// Shared by all instances; each load clears it before refilling, so it holds only the rows of
    /// the last query run.
    /// </summary>
    public static Dictionary<string, string> values = new Dictionary<string, string>();
    public static Image logo = null;
    public static SettingsStore2 GetInstance()
    {
        SettingsStore2 current = SettingsStore2.instance;
        return current;
    }
    public void RunWorker()
    {
        // Any exception from loading is swallowed here, such as a repeated key from Dictionary.Add
        // or non-numeric text in ApplySetting, which leaves values holding only the rows read so
        // far.
        this.workerThread = new Thread(new ThreadStart(() =>
        {
            try
            {
                this.LoadAllEntries();
            }
            catch (Exception)
            {
            }
        }));
        this.workerThread.Start();
        // Join right after Start blocks the caller until loading ends, so callers can read values
        // as soon as RunWorker returns.
        this.workerThread.Join();
    }
    public void StopWorker()
    {
        try
        {
            // Exceptions are swallowed, including the NullReferenceException raised when RunWorker
            // has never been called.
            this.workerThread.Abort();
        }
        catch (Exception)
        {
        }
    }
    public void LoadEntries(PostgresDatabase database)
    {
        // Uses the caller's connection, which this method neither opens nor closes, and unlike
        // LoadAllEntries it never sets logo.
        using (var cmd = new NpgsqlCommand(StringTable.bju(-3970513), database.GetConnection()))
        using (var reader = cmd.ExecuteReader())
        {
            SettingsStore2.values.Clear();
            while (reader.Read())
            {
                // Column 0 is the key and column 1 the value; Add throws on a repeated key, which
                // ends the load after the rows already read.
                SettingsStore2.values.Add(AppUtilities.ConvertNullableString(reader.GetValue(0)), AppUtilities.ConvertNullableString(reader.GetValue(1)));
                this.ApplySetting(AppUtilities.ConvertNullableString(reader.GetValue(0)), AppUtilities.ConvertNullableString(reader.GetValue(1)));
            }
        }        
    }


    private void LoadAllEntries()
    {
        // Opens only when closed, so an already open connection is reused, but it is closed at the
        // end either way.
        if (this.connection.State == ConnectionState.Closed)
        {
            this.connection.Open();
        }

        using(var cmd = new NpgsqlCommand(StringTable.bju(-3970433), this.connection))
        using(var reader = cmd.ExecuteReader()) {
            SettingsStore2.values.Clear();
            while(reader.Read()) {
                SettingsStore2.values.Add(AppUtilities.ConvertNullableString(reader.GetValue(0)), AppUtilities.ConvertNullableString(reader.GetValue(1)));
                this.ApplySetting(AppUtilities.ConvertNullableString(reader.GetValue(0)), AppUtilities.ConvertNullableString(reader.GetValue(1)));
                // One specific key also carries an image in column 2, which becomes the shared
                // logo; the third column of other rows is not read.
                if(AppUtilities.ConvertNullableString(reader.GetValue(0)).Equals(StringTable.bju(-3970491))) {
                    SettingsStore2.logo = AppUtilities.ConvertNullableImage(reader.GetValue(2));
                }
            }
        }
        // Reached only when the read finishes without an exception.
        this.connection.Close();
    }


    private void ApplySetting(string key, string value)
    {
        string a = key;
        if (a != null)
        {
            // The key-to-index map is built on first use and kept in the shared
            // LookupTables.SecondMap, where every later call reuses it.
            if (LookupTables.SecondMap == null)
            {
                Dictionary<string, int> dictionary = new Dictionary<string, int>(18);
                dictionary.Add(StringTable.bju(-3970380), 0);
                dictionary.Add(StringTable.bju(-3970404), 1);
                dictionary.Add(StringTable.bju(-3970426), 2);
                dictionary.Add(StringTable.bju(-3970314), 3);
                dictionary.Add(StringTable.bju(-3970341), 4);
                dictionary.Add(StringTable.bju(-3970366), 5);
                dictionary.Add(StringTable.bju(-3970774), 6);
                dictionary.Add(StringTable.bju(-3970798), 7);
                dictionary.Add(StringTable.bju(-3970812), 8);
                dictionary.Add(StringTable.bju(-3970711), 9);
                dictionary.Add(StringTable.bju(-3970724), 10);
                dictionary.Add(StringTable.bju(-3970748), 11);
                dictionary.Add(StringTable.bju(-3970645), 12);
                dictionary.Add(StringTable.bju(-3970662), 13);
                dictionary.Add(StringTable.bju(-3970680), 14);
                dictionary.Add(StringTable.bju(-3970563), 15);
                dictionary.Add(StringTable.bju(-3970586), 16);
                dictionary.Add(StringTable.bju(-3970603), 17);
                LookupTables.SecondMap = dictionary;
            }
            int num;
            // Keys missing from the map, like a null key above, are ignored without error.
            if (LookupTables.SecondMap.TryGetValue(a, out num))
            {
                switch (num)
                {
                    case 0:
                        // Convert.ToInt32 throws FormatException on non-numeric text, and the
                        // exception propagates to the calling load loop.
                        AppSettings.QuantityDigits = Convert.ToInt32(value);
                        return;
                    case 1:
                        AppSettings.PriceDigits = Convert.ToInt32(value);
                        return;
                    case 2:
                        AppSettings.DecimalDigits = Convert.ToInt32(value);
                        return;
                    case 3:
                        // A flag becomes true only when the value equals this one table string,
                        // and any other text gives false; a null value throws before either
                        // assignment.
                        if (value.Equals(StringTable.bju(-3991041)))
                        {
                            AppSettings.GeneralOption2 = true;
                            return;
                        }
                        AppSettings.GeneralOption2 = false;
                        return;
                    case 4:
                        AppSettings.djv = Convert.ToInt32(value);
                        return;
                    case 5:
                        AppSettings.djw = Convert.ToInt32(value);
                        return;
                    case 6:
                        // This key is the same one GetCurrentPeriod later reads back from values.
                        AppSettings.BusinessYearEndMonth = Convert.ToInt32(value);
                        return;
                    case 7:
                        AppSettings.djs = Convert.ToInt32(value);
                        return;
                    case 8:
                        AppSettings.djt = Convert.ToInt32(value);
                        return;
                    case 9:
                        AppSettings.djq = value;
                        return;
                    case 10:
                        if (value.Equals(StringTable.bju(-3991041)))
                        {
                            AppSettings.djy = true;
                            return;
                        }
                        AppSettings.djy = false;
                        return;
                    case 11:
                        AppSettings.DefaultPeriod = value;
                        return;
                    case 12:
                        AppSettings.ExtraSetting1 = value;
                        return;
                    case 13:
                        AppSettings.ExtraSetting2 = value;
                        return;
                    case 14:
                        AppSettings.ExtraSetting3 = value;
                        return;
                    case 15:
                        AppSettings.dnl = value;
                        return;
                    case 16:
                        AppSettings.ModeOption = value;
                        return;
                    case 17:
                        AppSettings.ExtraSetting4 = value;
                        return;
                }
            }
        }
    }

    public static string LookupValue(string key)
    {
        string found = string.Empty;
        string result;
        // A missing key yields an empty string, never null.
        if (SettingsStore2.values.TryGetValue(key, out found))
        {
            result = found;
        }
        else
        {
            result = string.Empty;
        }
        return result;
    }
    public static void GetCurrentPeriod(out int startMonth, out int endMonth)
    {
        int num = 0;
        int num2 = 0;
        // A missing key gives an empty string, which makes Convert.ToInt32 throw FormatException.
        // Example: end month 3 gives start month 4, and end month 12 gives start month 1.
        num2 = Convert.ToInt32(SettingsStore2.LookupValue(StringTable.bju(-3970774)));
        if (num2 == 12)
        {
            num = 1;
        }
        else
        {
            num = num2 + 1;
        }
        startMonth = num;
        endMonth = num2;
    }
    public static DateTime GetPeriodStart(DateTime date)
    {
        int startMonth = 0;
        int endMonth = 0;
        DateTime result = DateTime.Now;
        startMonth = 0;
        endMonth = 0;
        int month = date.Month;
        int year = date.Year;
        int month2 = 0;
        int year2 = 0;
        SettingsStore2.GetCurrentPeriod(out startMonth, out endMonth);
        // Example with end month 3 and start month 4: month 5 of year Y reaches the last branch
        // and gives month 4 of Y. Month 2 (below both) and month 3 (the end month) give month 4 of
        // Y-1, and month 12 takes this first branch and gives month 4 of Y.
        if (month == startMonth || month == 12)
        {
            month2 = startMonth;
            year2 = year;
        }
        else
        {
            if (month == endMonth)
            {
                month2 = startMonth;
                year2 = year - 1;
            }
            else
            {
                if (month < startMonth && month < endMonth)
                {
                    month2 = startMonth;
                    year2 = year - 1;
                }
                else
                {
                    if (month > startMonth && month <= 12)
                    {
                        month2 = startMonth;
                        year2 = year;
                    }
                }
            }
        }
        result = new DateTime(year2, month2, 1);
        return result;
    }
    public static void GetPeriodRange(DateTime date, out DateTime periodStart, out DateTime periodEnd)
    {
        DateTime minValue = DateTime.Now;
        DateTime maxValue = DateTime.Now;
        int startMonth = 0;
        int endMonth = 0;
        int month = date.Month;
        int year = date.Year;
        int month2 = 0;
        int year2 = 0;
        int year3 = 0;
        SettingsStore2.GetCurrentPeriod(out startMonth, out endMonth);
        if (month == startMonth || month == 12)
        {
            month2 = startMonth;
            year2 = year;
            // The year ends in the same calendar year only when it runs January to December;
            // otherwise the end month falls in the next year.
            year3 = endMonth == 12 ? year : year + 1;
        }
        else
        {
            if (month == endMonth)
            {
                month2 = startMonth;
                year2 = year - 1;
                year3 = year;
            }
            else
            {
                if (month < startMonth && month < endMonth)
                {
                    month2 = startMonth;
                    year2 = year - 1;
                    year3 = year;
                }
                else
                {
                    if (month > startMonth && month <= 12)
                    {
                        month2 = startMonth;
                        year2 = year;
                        year3 = endMonth == 12 ? year : year + 1;
                    }
                }
            }
        }

        minValue = new DateTime(year2, month2, 1);
        // Example with end month 3 and a date in month 5 of year Y: the start is the first of
        // month 4 of Y, and the end begins as the first of month 3 of Y+1.
        maxValue = new DateTime(year3, endMonth, 1);
        // Moving to the next month's first day and subtracting one millisecond gives the last
        // instant of the end month, which makes the range inclusive.
        maxValue = maxValue.AddMonths(1).AddMilliseconds(-1.0);
        periodStart = minValue;
        periodEnd = maxValue;
    }
}

/*
 * Keeps a set of static lookup maps filled from a PostgreSQL database over one shared connection.
 * The constructor stores the connection string and records itself as the loader that GetInstance
 * returns. RefreshLoop runs on its own thread and reloads every map every ten minutes. Each map
 * also has Start, Stop and Restart methods that reload that map alone on a separate thread. The
 * refresh loop and every per-map runner take connectionLock before using the one NpgsqlConnection,
 * and each loader clears its map and refills it row by row, keyed on the query's first column.
 */
using System;
using System.Collections.Generic;
using Npgsql;
using System.Data;
using DevExpress.XtraEditors;
using System.Threading;
using System.Windows.Forms;

internal sealed class DataCacheLoader
{

    /// <summary>
    /// Each constructor call overwrites this, so it refers to the most recently constructed loader.
    /// </summary>
    static DataCacheLoader instance = null;


    #region Connection

    /// <summary>
    /// Shared by the refresh loop and all per-map loads; they reach it only while holding
    /// connectionLock.
    /// </summary>
    NpgsqlConnection connection;

    string connectionString = string.Empty;
    /// <summary>
    /// Pause between refresh passes in milliseconds: 600000 ms is 600 seconds, ten minutes.
    /// </summary>
    int refreshInterval = 600000;

    public DataCacheLoader(string connectionString)
    {
        this.connectionString = connectionString;
        // Constructing the connection does not open it; the loaders open it when its state is
        // Closed.
        this.connection = new NpgsqlConnection(connectionString);
        instance = this;
    }

    /// <summary>
    /// Each field holds the thread of the latest matching Start call, or null before the first one;
    /// the Stop methods abort whatever it holds.
    /// </summary>
    Thread labelsThread = null;
    Thread flagsThread = null;
    Thread weightsThread = null;
    Thread aliasesThread = null;
    Thread titlesThread = null;
    Thread categoriesThread = null;
    Thread ratesThread = null;
    Thread descriptionsThread = null;
    Thread refreshThread = null;
    /// <summary>
    /// Serializes use of the connection, so a load waits until any other load has finished its
    /// commands.
    /// </summary>
    readonly object connectionLock = new object();

    /// <summary>
    /// Static maps shared by all instances; each is cleared and refilled in place, so a reader
    /// during a load sees only the rows added so far.
    /// </summary>
    public static Dictionary<string, string> Labels = new Dictionary<string, string>();
    public static Dictionary<string, byte> Flags = new Dictionary<string, byte>();
    public static Dictionary<string, double> Weights = new Dictionary<string, double>();
    /// <summary>
    /// Filled by LoadFlags from the same rows as Flags, with the same keys.
    /// </summary>
    public static Dictionary<string, string> Codes = new Dictionary<string, string>();
    public static Dictionary<string, string> Aliases = new Dictionary<string, string>();
    public static Dictionary<string, string> Titles = new Dictionary<string, string>();
    public static Dictionary<string, string> Categories = new Dictionary<string, string>();
    /// <summary>
    /// Filled by LoadCategories alongside Categories, with the same keys.
    /// </summary>
    public static Dictionary<string, string> Groups = new Dictionary<string, string>();
    public static Dictionary<string, double> Rates = new Dictionary<string, double>();
    public static Dictionary<string, string> Descriptions = new Dictionary<string, string>();


    /// <summary>
    /// Creates nothing, so the result is null until a constructor has run.
    /// </summary>
    public static DataCacheLoader GetInstance()
    {

        DataCacheLoader st = instance;

        return st;
    }
    //-----------------------------------------------------------------

    public void StartRefreshLoop()
    {
        // RefreshLoop has no exit condition, so this thread runs until StopRefreshLoop aborts it;
        // a second call starts another loop, and the field then refers only to the newer thread.
        refreshThread = new Thread(new ThreadStart(RefreshLoop));
        refreshThread.Start();

    }


    /// <summary>
    /// Returns 0 only when this call opened the connection, -1 when it was already open, and 1 when
    /// Open threw; for example, state Open gives -1 and RefreshLoop skips its loads for that pass.
    /// </summary>
    private int OpenConnection()
    {
        int result = -1;
        try
        {
            bool isOpen = (connection.State == ConnectionState.Open);
            if (isOpen == false)
            {
                connection.Open();
                result = 0;

            }
        }
        catch (Exception)
        {

            result = 1;
        }

        return result;


    }


    /// <summary>
    /// Same codes as OpenConnection: 0 when this call closed an open connection, -1 when it was not
    /// open, 1 when Close threw.
    /// </summary>
    private int CloseConnection()
    {
        int result = -1;
        try
        {
            // notOpen == false means the state is exactly Open; any other state is left untouched.
            bool notOpen = !(connection.State == ConnectionState.Open);
            if (notOpen == false)
            {
                connection.Close();
                result = 0;
            }
        }
        catch (Exception)
        {

            result = 1;
        }

        return result;


    }

    public void RefreshLoop()
    {
        while (true)
        {
            // The lock covers only the try block, and the sleep below runs outside it, so per-map
            // loads can use the connection between passes.
            lock (connectionLock)
            try
            {

                // Loads run only when OpenConnection returned 0; if the connection was already
                // open (-1) or failed to open (1), this pass loads nothing.
                if (OpenConnection() == 0)
                {
                    // Order matters: the first six loaders need the connection already open, while
                    // LoadCategories and LoadRates open it if closed and close it at the end; if
                    // those two ran earlier, the loaders after them would meet a closed connection
                    // and throw.
                    LoadLabels();
                    LoadFlags();
                    LoadTitles();
                    LoadAliases();
                    LoadWeights();
                    LoadDescriptions();
                    LoadCategories();
                    LoadRates();
                }


            }
            catch (Exception)
            { }



            // An exception ends the pass at the failing loader: earlier maps keep their new data,
            // the failing map holds the rows added before the throw, and later maps keep their old
            // contents; the wait follows either way.
            Thread.Sleep(refreshInterval);
            // After a full pass LoadRates has already closed the connection, so this returns -1;
            // it closes the connection only when a pass ended early with it still open.
            lock (connectionLock)
                CloseConnection();
        }

    }


    //===========================================================================

    public void StopRefreshLoop()
    {
        try
        {
            // Abort on a null field throws NullReferenceException, and the catch swallows it, so
            // stopping before StartRefreshLoop has no effect; other exceptions from Abort are
            // swallowed the same way.
            refreshThread.Abort();
        }
        catch (Exception)
        { }


    }

    public void RestartLabelsLoad()
    {
        // Abort does not wait for the old thread to end; the new thread blocks on connectionLock
        // until whichever load holds it lets go.
        StopLabelsLoad();
        StartLabelsLoad();
    }

    public void StartLabelsLoad()
    {
        // Overwrites labelsThread, so StopLabelsLoad aborts only the thread from the latest call.
        labelsThread = new Thread(new ThreadStart(RunLabelsLoad));
        labelsThread.Start();

    }


    public void StopLabelsLoad()
    {
        try
        {
            labelsThread.Abort();
        }
        catch (Exception)
        { }


    }

    private void RunLabelsLoad()
    {
        // Taking the lock keeps this load from overlapping the refresh loop or another per-map
        // load on the shared connection.
        lock (connectionLock)
        try
        {
            bool notClosed = !(connection.State == ConnectionState.Closed);
            // notClosed == false means the state is Closed, so Open runs only then; an open
            // connection is used as it is and closed below.
            if (notClosed == false)
            {
                connection.Open();

            }
            LoadLabels();
            // Any exception from the open or the query is swallowed, leaving Labels as far as it
            // was filled.
            connection.Close();

        }
        catch (Exception)
        { }

    }

    /// <summary>
    /// Uses the connection as it is, so the caller must already have opened it; each row maps
    /// column 0 to column 1, and a repeated column-0 value makes Add throw, ending the load with
    /// the rows read so far.
    /// </summary>
    void LoadLabels()
    {

        NpgsqlCommand command = new NpgsqlCommand(StringTable.bju(-4115043), connection);

        NpgsqlDataReader reader = command.ExecuteReader();
        // The map is cleared only after ExecuteReader succeeds, so a failing query leaves the
        // previous contents in place.
        Labels.Clear();
        while (reader.Read())
        {
            Labels.Add(AppUtilities.ConvertNullableString(reader.GetValue(0)), AppUtilities.ConvertNullableString(reader.GetValue(1)));
        }
        // Npgsql allows one open reader per connection, so the reader has to be closed before the
        // next loader's command can run.
        reader.Close();
        command = null;
        reader = null;

    }
    //================================================================================

    public void RestartFlagsLoad()
    {
        StopFlagsLoad();
        StartFlagsLoad();
    }

    public void StartFlagsLoad()
    {
        flagsThread = new Thread(new ThreadStart(RunFlagsLoad));
        flagsThread.Start();

    }

    public void StopFlagsLoad()
    {
        try
        {
            flagsThread.Abort();
        }
        catch (Exception)
        { }


    }

    private void RunFlagsLoad()
    {
        lock (connectionLock)
        try
        {
            bool notClosed = !(connection.State == ConnectionState.Closed);
            if (notClosed == false)
            {
                connection.Open();

            }
            LoadFlags();
            connection.Close();

        }
        catch (Exception)
        { }

    }

    void LoadFlags()
    {

        NpgsqlCommand command = new NpgsqlCommand(StringTable.bju(-4114991), connection);
        NpgsqlDataReader reader = command.ExecuteReader();
        // Both maps are keyed on column 0 of each row, with Flags taking column 1 as a byte and
        // Codes taking column 2.
        Flags.Clear();
        Codes.Clear();

        while (reader.Read())
        {

            // A repeated key makes Flags.Add throw before Codes is touched for that row, so the
            // two maps end with the same keys.
            Flags.Add(AppUtilities.ConvertNullableString(reader.GetValue(0)), AppUtilities.ConvertNullableByte(reader.GetValue(1)));
            Codes.Add(AppUtilities.ConvertNullableString(reader.GetValue(0)), AppUtilities.ConvertNullableString(reader.GetValue(2)));

        }

        reader.Close();
        command = null;
        reader = null;

    }


    //========================================

    public void RestartWeightsLoad()
    {
        StopWeightsLoad();
        StartWeightsLoad();
    }

    public void StartWeightsLoad()
    {
        weightsThread = new Thread(new ThreadStart(RunWeightsLoad));
        // The new thread runs RunWeightsLoad, which waits for connectionLock before touching the
        // connection.
        weightsThread.Start();

    }

    public void StopWeightsLoad()
    {
        try
        {
            weightsThread.Abort();
        }
        catch (Exception)
        { }


    }

    private void RunWeightsLoad()
    {
        lock (connectionLock)
        try
        {
            bool notClosed = !(connection.State == ConnectionState.Closed);
            if (notClosed == false)
            {
                connection.Open();

            }
            LoadWeights();
            connection.Close();

        }
        catch (Exception)
        { }

    }

    /// <summary>
    /// Same shape as LoadLabels, but column 1 is converted to double.
    /// </summary>
    void LoadWeights()
    {

        NpgsqlCommand command = new NpgsqlCommand(StringTable.bju(-4115447), connection);

        NpgsqlDataReader reader = command.ExecuteReader();
        Weights.Clear();

        while (reader.Read())
        {

            Weights.Add(AppUtilities.ConvertNullableString(reader.GetValue(0)), AppUtilities.ConvertNullableDouble(reader.GetValue(1)));


        }
        reader.Close();
        command = null;
        reader = null;

    }

    //======================================================================

    public void RestartAliasesLoad()
    {
        StopAliasesLoad();
        StartAliasesLoad();
    }

    public void StartAliasesLoad()
    {
        aliasesThread = new Thread(new ThreadStart(RunAliasesLoad));
        aliasesThread.Start();

    }

    public void StopAliasesLoad()
    {
        try
        {
            aliasesThread.Abort();
        }
        catch (Exception)
        { }


    }

    private void RunAliasesLoad()
    {
        lock (connectionLock)
        try
        {
            bool notClosed = !(connection.State == ConnectionState.Closed);
            if (notClosed == false)
            {
                connection.Open();

            }
            LoadAliases();
            connection.Close();

        }
        catch (Exception)
        { }

    }

    void LoadAliases()
    {

        NpgsqlCommand command = new NpgsqlCommand(StringTable.bju(-4115378), connection);

        NpgsqlDataReader reader = command.ExecuteReader();
        // Cleared after the reader opens, then filled from column 0 to column 1.
        Aliases.Clear();
        while (reader.Read())
        {

            Aliases.Add(AppUtilities.ConvertNullableString(reader.GetValue(0)), AppUtilities.ConvertNullableString(reader.GetValue(1)));

        }
        reader.Close();
        command = null;
        reader = null;

    }

    //======================================================================

    public void RestartTitlesLoad()
    {
        StopTitlesLoad();
        StartTitlesLoad();
    }

    public void StartTitlesLoad()
    {
        titlesThread = new Thread(new ThreadStart(RunTitlesLoad));
        titlesThread.Start();

    }

    public void StopTitlesLoad()
    {
        try
        {
            titlesThread.Abort();
        }
        catch (Exception)
        { }


    }

    private void RunTitlesLoad()
    {
        lock (connectionLock)
        try
        {
            bool notClosed = !(connection.State == ConnectionState.Closed);
            if (notClosed == false)
            {
                connection.Open();

            }
            LoadTitles();
            connection.Close();

        }
        catch (Exception)
        { }

    }

    void LoadTitles()
    {

        NpgsqlCommand command = new NpgsqlCommand(StringTable.bju(-4115321), connection);

        NpgsqlDataReader reader = command.ExecuteReader();
        // As with Aliases, a failed query leaves the earlier titles in place.
        Titles.Clear();

        while (reader.Read())
        {

            Titles.Add(AppUtilities.ConvertNullableString(reader.GetValue(0)), AppUtilities.ConvertNullableString(reader.GetValue(1)));
        }
        reader.Close();
        command = null;
        reader = null;

    }

    //======================================================================

    public void RestartDescriptionsLoad()
    {
        StopDescriptionsLoad();
        StartDescriptionsLoad();
    }

    public void StartDescriptionsLoad()
    {
        descriptionsThread = new Thread(new ThreadStart(RunDescriptionsLoad));
        descriptionsThread.Start();

    }

    public void StopDescriptionsLoad()
    {
        try
        {
            descriptionsThread.Abort();
        }
        catch (Exception)
        { }


    }

    private void RunDescriptionsLoad()
    {
        lock (connectionLock)
        try
        {
            bool notClosed = !(connection.State == ConnectionState.Closed);
            if (notClosed == false)
            {
                connection.Open();

            }
            LoadDescriptions();
            connection.Close();

        }
        catch (Exception)
        { }

    }

    void LoadDescriptions()
    {

        NpgsqlCommand command = new NpgsqlCommand(StringTable.bju(-4115257), connection);

        NpgsqlDataReader reader = command.ExecuteReader();
        // A duplicate key ends the fill early, keeping only the rows read up to that point.
        Descriptions.Clear();

        while (reader.Read())
        {

            Descriptions.Add(AppUtilities.ConvertNullableString(reader.GetValue(0)), AppUtilities.ConvertNullableString(reader.GetValue(1)));
        }
        reader.Close();
        command = null;
        reader = null;

    }

    //======================================================================

    public void RestartCategoriesLoad()
    {
        StopCategoriesLoad();
        StartCategoriesLoad();
    }

    public void StartCategoriesLoad()
    {
        categoriesThread = new Thread(new ThreadStart(RunCategoriesLoad));
        categoriesThread.Start();

    }

    public void StopCategoriesLoad()
    {
        try
        {
            categoriesThread.Abort();
        }
        catch (Exception)
        { }


    }

    private void RunCategoriesLoad()
    {
        lock (connectionLock)
        try
        {
            bool notClosed = !(connection.State == ConnectionState.Closed);
            if (notClosed == false)
            {
                connection.Open();

            }
            LoadCategories();
            connection.Close();

        }
        catch (Exception)
        { }

    }

    /// <summary>
    /// Unlike the first six loaders, this one opens the connection when it is Closed and closes it
    /// at the end, so it works both inside RefreshLoop and from RunCategoriesLoad.
    /// </summary>
    void LoadCategories()
    {



        bool notClosed = !(connection.State == ConnectionState.Closed);
        if (notClosed == false)
        {
            connection.Open();

        }

        NpgsqlCommand command = new NpgsqlCommand(StringTable.bju(-4115705), connection);

        NpgsqlDataReader reader = command.ExecuteReader();
        Categories.Clear();
        Groups.Clear();

        while (reader.Read())
        {
            // Column 1 is not read; column 2 goes to Categories and column 3 to Groups, both under
            // the column-0 key.
            Categories.Add(AppUtilities.ConvertNullableString(reader.GetValue(0)), AppUtilities.ConvertNullableString(reader.GetValue(2)));
            Groups.Add(AppUtilities.ConvertNullableString(reader.GetValue(0)), AppUtilities.ConvertNullableString(reader.GetValue(3)));

        }
        reader.Close();
        command = null;
        reader = null;

        // Inside RefreshLoop, this close is why LoadRates has to open the connection again for its
        // own query.
        connection.Close();

    }

    //======================================================================

    public void RestartRatesLoad()
    {
        StopRatesLoad();
        StartRatesLoad();
    }

    public void StartRatesLoad()
    {
        ratesThread = new Thread(new ThreadStart(RunRatesLoad));
        ratesThread.Start();

    }

    public void StopRatesLoad()
    {
        try
        {
            ratesThread.Abort();
        }
        catch (Exception)
        { }


    }

    private void RunRatesLoad()
    {
        lock (connectionLock)
        try
        {
            bool notClosed = !(connection.State == ConnectionState.Closed);
            if (notClosed == false)
            {
                connection.Open();

            }
            LoadRates();
            connection.Close();

        }
        catch (Exception)
        { }

    }

    /// <summary>
    /// Opens and closes the connection itself like LoadCategories; each row maps column 0 to column
    /// 1 as a double.
    /// </summary>
    void LoadRates()
    {



        bool notClosed = !(connection.State == ConnectionState.Closed);
        if (notClosed == false)
        {
            connection.Open();

        }

        NpgsqlCommand command = new NpgsqlCommand(StringTable.bju(-4115532), connection);

        NpgsqlDataReader reader = command.ExecuteReader();

        Rates.Clear();
        Rates.Clear();

        while (reader.Read())
        {
            Rates.Add(AppUtilities.ConvertNullableString(reader.GetValue(0)), AppUtilities.ConvertNullableDouble(reader.GetValue(1)));
        }
        reader.Close();
        command = null;
        reader = null;
        // As the last loader in RefreshLoop, this close leaves the connection closed during the
        // wait between passes.
        connection.Close();

    }
    //======================================================================

    #endregion
}

/*
 * ViewState only holds a profile, a level and a result provider through get/set pairs.
 * DataSetLoader3 builds a DataSet for one SerTag with up to three tables: the cfg_printer rows for
 * that tag, the result of a second query, and EXECIP. EXECIP holds the first row's SerIP parsed as
 * a number and turned into words. BuildDataSet clears its data sets before filling them, so one
 * instance can be called again.
 */
using System;
using System.Data;
using System.Windows.Forms;

internal sealed class ViewState
{
    private ProfileState _Profile;
    private int _Level;
    private ResultProvider _Options;

    public ViewState()
    {
    }

    public ProfileState GetProfile()
    {
        return _Profile;
    }

    public void SetProfile(ProfileState profile)
    {
        _Profile = profile;
    }

    public int GetLevel()
    {
        return _Level;
    }

    public void SetLevel(int level)
    {
        _Level = level;
    }

    public ResultProvider GetOptions()
    {
        return _Options;
    }

    public void SetOptions(ResultProvider options)
    {
        _Options = options;
    }
}

internal sealed class DataSetLoader3
{
    private PostgresDatabase _Database;
    private QueryExecutor _dbSqlExec;
    private string _SerTag = string.Empty;
    /// <summary>
    /// BuildDataSet returns this same instance each time, so a later call clears the tables a
    /// caller got earlier.
    /// </summary>
    private DataSet _SqlData = new DataSet("RESTO");
    private DataSet _SerIPData = new DataSet("SERIP");
    public DataSetLoader3(string sSerTag)
    {
        _Database = SettingsStore.Source;
        _dbSqlExec = new QueryExecutor(SettingsStore.Source);
        _SerTag = sSerTag;
    }
    public DataSet BuildDataSet()
    {
        _SqlData.Relations.Clear();
        // Relations are cleared before tables because ADO.NET refuses to remove a table that a
        // relation still references.
        _SqlData.Tables.Clear();

        _SerIPData.Relations.Clear();
        _SerIPData.Tables.Clear();

        DataTable dt00 = new DataTable("EXECIP"), dtSrvIP = null, dtServiceRow = null;
        dt00.Columns.Add("SerIP");
        string app = "SELECT * FROM cfg_printer WHERE (SerTag = @SerTag)";
        _dbSqlExec.SetCommandText(app);
        _dbSqlExec.AddParameter("@SerTag", _SerTag);
        _dbSqlExec.FillTable(StringTable.Get(-3975756), ref dtSrvIP);

        // With no matching row for the tag, EXECIP is left without rows.
        if (dtSrvIP.Rows.Count > 0)
        {
            DataRow odr = dtSrvIP.Rows[0];
            DataRow dr00 = dt00.NewRow();
            // The value is read from the first matching row only; any other rows for the tag do
            // not reach EXECIP.
            dr00["SerIP"] = AppUtilities.NumberToWords(AppUtilities.ToDoubleOrZero(odr["SerIP"]));
            dt00.Rows.Add(dr00);
        }

        _dbSqlExec.SetCommandText(StringTable.Get(-3975770));
        _dbSqlExec.FillTable(StringTable.Get(-3974910), ref dtServiceRow);
        // If the first Add throws, the second table is not added. After the message, EXECIP is
        // still added and the set is returned.
        try
        {
            _SqlData.Tables.Add(dtSrvIP);
            _SqlData.Tables.Add(dtServiceRow);
        }
        catch (Exception)
        {
            MessageBox.Show(StringTable.Get(-3975682), StringTable.Get(-3975732));
        }
        _SqlData.Tables.Add(dt00);
        return _SqlData;
    }
}

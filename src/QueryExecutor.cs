/*
 * Builds and runs PostgreSQL commands over one Npgsql connection. A caller either supplies raw SQL
 * through SetCommandText and AddParameter, or picks a statement mode with SetMode, adds fields,
 * and calls Execute to have the text and parameters generated. Execute and ExecuteWithRetry first
 * check the shared SettingsStore.Source connection, reopen it if needed and rebind to it. Database
 * errors go through an ErrorHandler prompt whose answer decides between reopening, returning 10
 * and exiting the application. Execute instead rethrows them as a DbException. Successful runs
 * null the command, and Execute also nulls the insert and where lists. Each new statement
 * therefore needs SetCommandText or SetMode again.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using Microsoft.Win32;
using Npgsql;

public sealed partial class QueryExecutor
{
    /// <summary>
    /// Both the connection and the database wrapper are replaced with SettingsStore.Source whenever
    /// a reconnect succeeds. They can therefore differ from the PostgresDatabase passed to the
    /// constructor.
    /// </summary>
    private NpgsqlConnection prsConn;
    private NpgsqlCommand prsCmd;
    private QueryMode StatementType;
    private PostgresDatabase base_dbTable;
    private string m_strTableName;
    private string m_strCmdText;

    /// <summary>
    /// The lists are parallel: an entry at index i in a field list belongs to the entry at index i
    /// in its value, operator and join lists. The Add methods always append to them together to
    /// keep this true.
    /// </summary>
    private ArrayList InsertFields;
    private ArrayList InsertValues;
    private ArrayList WhereFields;
    private ArrayList WhereValues;
    private ArrayList WhereOperators;
    private ArrayList WhereJoins;
    private ArrayList UpdateFields;
    private ArrayList UpdateValues;
    private ArrayList UpdateExtraValues;
    /// <summary>
    /// Used only by the UpdateMany and UpdateManyExtra modes: UpdateColumn is placed into each
    /// generated statement, and the constraint strings are appended to its where part.
    /// </summary>
    private string UpdateColumn = String.Empty;
    private string WhereConstraint = String.Empty;
    private string UpdateConstraint = String.Empty;

    public QueryExecutor(PostgresDatabase pConn)
    {
        prsConn = pConn.GetConnection();
        base_dbTable = pConn;
    }

    /// <summary>
    /// Each call creates a new command, so any parameters added earlier are dropped. AddParameter
    /// and AddDateParameter must be called after this.
    /// </summary>
    public void SetCommandText(string strSqlCmd)
    {
        m_strCmdText = strSqlCmd;
        prsCmd = new NpgsqlCommand();
        prsCmd.Connection = prsConn;
        prsCmd.CommandText = GetCommandText();
        prsCmd.CommandTimeout = 5400000;
    }

    public string GetCommandText()
    {
        string strreturnVal;
        strreturnVal = m_strCmdText;
        return strreturnVal;
    }

    /// <summary>
    /// The command must already exist: after Execute, ExecuteWithRetry or FillTable it is null
    /// until SetCommandText runs again.
    /// </summary>
    public void AddParameter(string strParam, object dbValue)
    {
        prsCmd.Parameters.AddWithValue(strParam, dbValue);
    }

    public void AddDateParameter(string strParam, DateTime dbValue)
    {
        NpgsqlParameter dateStart = new NpgsqlParameter();
        // The DbType is set to DateTime so the parameter is sent as a timestamp.
        dateStart.DbType = DbType.DateTime;
        dateStart.ParameterName = strParam;
        dateStart.Value = dbValue;
        prsCmd.Parameters.Add(dateStart);
    }

    /// <summary>
    /// Runs with no reconnect and no error handling, so exceptions reach the caller. Returns 0
    /// whenever it returns, and leaves the command in place for another run.
    /// </summary>
    public int RunNonQuery()
    {
        prsCmd.ExecuteNonQuery();
        return 0;
    }

    /// <summary>
    /// The result is -1 when Open2 gives a nonzero result, or when a handled error falls through.
    /// It is 0 on success and 10 when the prompt answer is 2 or 3.
    /// </summary>
    public int ExecuteWithRetry()
    {
        bool isOpen;
        int iReturnVal = -1;
        isOpen = SettingsStore.Source.GetConnection().State == ConnectionState.Open;
        if (isOpen != true)
        {
            SettingsStore.Source.Close2();
            // A zero result from Open2 counts as a successful reopen, so the command is moved onto
            // the new connection before it runs.
            int iConvert = SettingsStore.Source.Open2();
            isOpen = iConvert != 0;
            if (isOpen != true)
            {
                prsConn = SettingsStore.Source.GetConnection();
                prsCmd.Connection = prsConn;
                base_dbTable = SettingsStore.Source;
            }
            else
            {
                return iReturnVal;
            }
        }

        try
        {
            prsCmd.ExecuteNonQuery();
            iReturnVal = 0;
        }
        catch (NpgsqlException pp)
        {
            ErrorHandler objEx;
            objEx = new ErrorHandler();
            objEx.ErrorMessage = pp.Message;
            // Answer 1 closes and reopens the shared source when the connection is Broken or Open,
            // then falls through and returns -1. Answer 2 returns 10 at once, and answer 3 exits
            // the application. Any other answer falls through to -1.
            int impactMsg = objEx.dbExceptionPrompt();
            isOpen = impactMsg == 1;
            if (isOpen == true)
            {
                isOpen = prsConn.State != ConnectionState.Broken && prsConn.State != ConnectionState.Open;
                if (isOpen != true)
                {
                    SettingsStore.Source.Close2();
                    SettingsStore.Source.Open2();
                }
            }
            else
            {
                isOpen = impactMsg == 2;
                if (isOpen == true)
                {
                    // This early return skips clearing the command, so the caller can still run it
                    // again.
                    return 10;
                }
                else
                {
                    isOpen = impactMsg == 3;
                    if (isOpen == true)
                    {
                        Application.Exit();
                        Application.ExitThread();
                        return 10;
                    }
                }
            }
        }
        prsCmd = null;
        return iReturnVal;
    }

    /// <summary>
    /// Returns 0 on success and 10 on any exception. On success the caller's table is replaced with
    /// a new table named strTableName. When the prompt answer is 2 or 3 the early return leaves
    /// dtTable and the adapter untouched. For other answers the caller still gets the new table,
    /// possibly incomplete, alongside the result 10.
    /// </summary>
    public int FillTable(string strTableName, ref DataTable dtTable)
    {
        bool isLogic;
        DataTable dataTable;

        int iReturnVal = -1;
        dataTable = new DataTable(strTableName);
        dataTable.Columns.Clear();
        dataTable.Clear();
        NpgsqlDataAdapter dataAdapter = new NpgsqlDataAdapter(prsCmd);
        try
        {
            dataAdapter.Fill(dataTable);
            iReturnVal = 0;
        }
        catch (Exception pp)
        {
            iReturnVal = 10;
            ErrorHandler objEx;
            objEx = new ErrorHandler();
            objEx.ErrorMessage = pp.Message;
            int impactMsg = objEx.dbExceptionPrompt();
            isLogic = impactMsg == 1;
            if (isLogic == true)
            {
                isLogic = prsConn.State != ConnectionState.Broken && prsConn.State != ConnectionState.Open;
                if (isLogic != true)
                {
                    SettingsStore.Source.Close2();
                    SettingsStore.Source.Open2();
                }
            }
            else
            {
                isLogic = impactMsg == 2;
                if (isLogic == true)
                {
                    return 10;
                }
                else
                {
                    isLogic = impactMsg == 3;
                    if (isLogic == true)
                    {
                        Application.Exit();
                        Application.ExitThread();
                        return 10;
                    }
                }
            }
        }

        prsCmd = null;
        dtTable = dataTable;
        dataAdapter.Dispose();
        dataAdapter = null;
        return iReturnVal;
    }

    /// <summary>
    /// Only the lists used by the chosen mode are allocated fresh. Update reuses the insert field
    /// and value lists for its SET part. UpdateMany resets both constraint strings except
    /// UpdateConstraint, which only UpdateManyExtra clears.
    /// </summary>
    public void SetMode(QueryMode stType, string strTblName)
    {
        StatementType = stType;
        m_strTableName = strTblName;
        switch (StatementType)
        {
            case QueryMode.Insert:
                InsertFields = new ArrayList();
                InsertValues = new ArrayList();
                break;
            case QueryMode.Update:
                InsertFields = new ArrayList();
                InsertValues = new ArrayList();
                WhereFields = new ArrayList();
                WhereValues = new ArrayList();
                WhereOperators = new ArrayList();
                WhereJoins = new ArrayList();
                break;
            case QueryMode.Delete:
                WhereFields = new ArrayList();
                WhereValues = new ArrayList();
                WhereOperators = new ArrayList();
                WhereJoins = new ArrayList();
                break;
            case QueryMode.UpdateMany:
                UpdateFields = new ArrayList();
                UpdateValues = new ArrayList();
                WhereConstraint = String.Empty;
                UpdateColumn = String.Empty;
                break;
            case QueryMode.UpdateManyExtra:
                UpdateFields = new ArrayList();
                UpdateValues = new ArrayList();
                UpdateExtraValues = new ArrayList();
                WhereConstraint = String.Empty;
                UpdateColumn = String.Empty;
                UpdateConstraint = String.Empty;
                break;
        }
    }

    /// <summary>
    /// Calls made in the wrong mode return silently without storing anything, so a field added
    /// under the wrong mode is simply absent from the statement.
    /// </summary>
    public void AddFirstField(string cFields, object cFieldValue)
    {
        bool cond = StatementType != QueryMode.Insert;
        if (cond) //Not insert
        {
            return;
        }
        else
        {
            InsertFields.Add(cFields);
            InsertValues.Add(cFieldValue);
        }
    }

    public void AddSecondField(string cFields, object cFieldValue)
    {
        bool cond = StatementType != QueryMode.Update;
        if (cond) //Not update
        {
            return;
        }
        else
        {
            InsertFields.Add(cFields);
            InsertValues.Add(cFieldValue);
        }
    }

    /// <summary>
    /// Takes the column, its comparison operator, the value and the join that follows this term.
    /// The join is appended after every term, including the last one.
    /// </summary>
    public void AddKeyField(string cField, string cOperator, object cValue, string cJoin)
    {
        bool cond = StatementType != QueryMode.Update && StatementType != QueryMode.Delete;
        if (cond) //! update or delete
        {
            return;
        }
        else
        {
            WhereFields.Add(cField);
            WhereOperators.Add(cOperator);
            WhereValues.Add(cValue);
            WhereJoins.Add(cJoin);
        }
    }

    public void AddUpdateField(string cFields, object cFieldValue)
    {
        bool cond = StatementType != QueryMode.UpdateMany;
        if (cond)
        {
            return;
        }
        else
        {
            UpdateFields.Add(cFields);
            UpdateValues.Add(cFieldValue);
        }
    }

    public void SetWhereClause(string cUpdateColumn, string cWhereConstraint)
    {
        bool cond = StatementType != QueryMode.UpdateMany;
        if (cond)
        {
            return;
        }
        else
        {
            WhereConstraint = cWhereConstraint;
            UpdateColumn = cUpdateColumn;
        }
    }

    public void AddUpdateExtra(string cFields, object cFieldValue, object cExtraValue)
    {
        bool cond = StatementType != QueryMode.UpdateManyExtra;
        if (cond)
        {
            return;
        }
        else
        {
            UpdateFields.Add(cFields);
            UpdateValues.Add(cFieldValue);
            UpdateExtraValues.Add(cExtraValue);
        }
    }

    public void SetWhereExtra(string cUpdateColumn, string cWhereConstraint, string cUpdateConstraint)
    {
        bool cond = StatementType != QueryMode.UpdateManyExtra;
        if (cond)
        {
            return;
        }
        else
        {
            WhereConstraint = cWhereConstraint;
            UpdateColumn = cUpdateColumn;
            UpdateConstraint = cUpdateConstraint;
        }
    }

    /// <summary>
    /// Builds the statement for the current mode on a new command and runs it, returning 0 on
    /// success and -1 when reconnecting fails. A mode outside the five handled cases leaves the
    /// command text empty.
    /// </summary>
    public int Execute()
    {
        string strSqlCmd = String.Empty;
        int iReturnVal = -1;
        bool isOpen = SettingsStore.Source.GetConnection().State == ConnectionState.Open;
        if (isOpen != true)
        {
            SettingsStore.Source.Close2();
            int iConvert = SettingsStore.Source.Open2();
            isOpen = iConvert != 0;
            if (isOpen != true)
            {
                prsConn = SettingsStore.Source.GetConnection();
                base_dbTable = SettingsStore.Source;
            }
            else
            {
                return iReturnVal;
            }
        }
        prsCmd = new NpgsqlCommand();
        prsCmd.Connection = prsConn;
        switch (StatementType)
        {
            case QueryMode.Insert:
                BuildInsert();
                break;
            case QueryMode.Update:
                BuildUpdate();
                break;
            case QueryMode.Delete:
                BuildDelete();
                break;
            case QueryMode.UpdateMany:
                BuildUpdateMany();
                break;
            case QueryMode.UpdateManyExtra:
                BuildUpdateManyExtra();
                break;
        }
        try
        {
            prsCmd.ExecuteNonQuery();
            iReturnVal = 0;
        }
        catch (NpgsqlException ex)
        {
            string code = (ex as PostgresException)?.SqlState;
            if (code == StringTable.Get(-3984652))
            {
                strSqlCmd = StringTable.Get(-3984674);
            }
            else if (code == StringTable.Get(-3984669))
            {
                strSqlCmd = StringTable.Get(-3985117);
            }
            else
            {
                strSqlCmd = ex.Message;
            }

            iReturnVal = 1;
            throw new DbException(strSqlCmd, code);
        }
        // Only the insert and where lists are cleared here; the UpdateMany lists survive until the
        // next SetMode. SetMode must run again before adding insert, update or delete fields.
        prsCmd = null;
        InsertFields = null;
        InsertValues = null;
        WhereFields = null;
        WhereValues = null;
        WhereOperators = null;
        WhereJoins = null;
        return iReturnVal;
    }

    /// <summary>
    /// The field names are joined with the separator entry, and each parameter name is the prefix
    /// entry plus the field name. For fields [a, b] that gives "a" + separator + "b" and prefix +
    /// "a" + separator + prefix + "b". The two strings and the table name then fill the three
    /// placeholders of the template.
    /// </summary>
    private void BuildInsert()
    {
        string strCmd = StringTable.Get(-3985025);
        string strfield = String.Empty;
        string strParam = String.Empty;
        int lastIndex = 0;
        lastIndex = InsertFields.Count;
        int index = 0;
        while (index < lastIndex)
        {
            bool cond4 = index + 1 >= lastIndex;
            if (cond4)
            {
                strfield += InsertFields[index];
                strParam += StringTable.Get(-3984007) + InsertFields[index];
            }
            else
            {
                strfield += InsertFields[index] + StringTable.Get(-3985068);
                strParam += StringTable.Get(-3984007) + InsertFields[index] + StringTable.Get(-3985068);
            }
            index++;
        }
        m_strCmdText = String.Format(strCmd, this.m_strTableName, strfield, strParam);
        prsCmd.CommandText = m_strCmdText;
        prsCmd.Parameters.Clear();
        lastIndex = InsertValues.Count;
        index = 0;
        while (index < lastIndex)
        {
            prsCmd.Parameters.AddWithValue(StringTable.Get(-3984007) + InsertFields[index], InsertValues[index]);
            index++;
        }
    }

    private void BuildUpdate()
    {
        string strCmd = StringTable.Get(-3985075);
        string strField = String.Empty;
        string strCondition = String.Empty;
        int lastIndex = 0;
        lastIndex = InsertFields.Count;
        int index = 0;
        while (index < lastIndex)
        {
            bool cond2 = index + 1 >= lastIndex;
            if (cond2)
            {
                // Each field appears twice: once as the column and once inside its parameter name.
                // The last field is followed by a different string table entry than the separator
                // used between the others.
                strField += InsertFields[index] + StringTable.Get(-3984991) + InsertFields[index] + StringTable.Get(-3984996);
            }
            else
            {
                strField += InsertFields[index] + StringTable.Get(-3984991) + InsertFields[index] + StringTable.Get(-3985068);
            }
            index++;
        }
        // Where parameter names take the row index as a suffix, so one column tested twice gets
        // two distinct names. For example, a column "id" used at index 0 and at index 1 becomes
        // prefix + "id0" and prefix + "id1".
        lastIndex = WhereFields.Count;
        index = 0;
        while (index < lastIndex)
        {
            strCondition += WhereFields[index] + StringTable.Get(-3984996) + WhereOperators[index] + StringTable.Get(-3985004)
                + WhereFields[index] + index.ToString() + StringTable.Get(-3984996) + WhereJoins[index] + StringTable.Get(-3984996);
            index++;
        }
        // When no key fields were added, a fixed condition from the string table replaces the
        // empty one, so the template still gets a third argument.
        if (strCondition.Trim().Equals(String.Empty))
        {
            strCondition = StringTable.Get(-3985011);
        }
        m_strCmdText = String.Format(strCmd, m_strTableName, strField, strCondition);
        prsCmd.CommandText = m_strCmdText;
        prsCmd.Parameters.Clear();
        lastIndex = InsertValues.Count;
        index = 0;
        while (index < lastIndex)
        {
            prsCmd.Parameters.AddWithValue(StringTable.Get(-3984007) + InsertFields[index], InsertValues[index]);
            index++;
        }
        lastIndex = WhereFields.Count;
        index = 0;
        while (index < lastIndex)
        {
            prsCmd.Parameters.AddWithValue(StringTable.Get(-3984007) + WhereFields[index] + index.ToString(), WhereValues[index]);
            index++;
        }
    }

    /// <summary>
    /// Uses the same where-term building and index-suffixed parameter naming as BuildUpdate,
    /// filling a two-placeholder template with the table name and the condition.
    /// </summary>
    private void BuildDelete()
    {
        string strCmd = StringTable.Get(-3984898);
        string strCondition = String.Empty;
        int lastIndex = 0;
        lastIndex = WhereFields.Count;
        int index = 0;
        while (index < lastIndex)
        {
            strCondition += WhereFields[index] + StringTable.Get(-3984996) + WhereOperators[index] + StringTable.Get(-3985004)
                + WhereFields[index] + index.ToString() + StringTable.Get(-3984996) + WhereJoins[index] + StringTable.Get(-3984996);
            index++;
        }
        if (strCondition.Trim().Equals(String.Empty))
        {
            strCondition = StringTable.Get(-3985011);
        }
        m_strCmdText = String.Format(strCmd, m_strTableName, strCondition);
        prsCmd.CommandText = m_strCmdText;
        prsCmd.Parameters.Clear();
        lastIndex = WhereFields.Count;
        index = 0;
        while (index < lastIndex)
        {
            prsCmd.Parameters.AddWithValue(StringTable.Get(-3984007) + WhereFields[index] + index.ToString(), WhereValues[index]);
            index++;
        }
    }

    /// <summary>
    /// Produces one statement fragment per entry, all joined into a single command text. Each
    /// fragment refers to index-suffixed parameters, so two entries give fragments for 0 and 1 and
    /// four parameters. The entries in UpdateFields are bound as parameter values, not written as
    /// column names; the column written is always UpdateColumn.
    /// </summary>
    private void BuildUpdateMany()
    {
        string strSqlCmd = String.Empty;
        int lastIndex = 0;
        int index;

        lastIndex = UpdateFields.Count;
        for (index = 0; index <= (lastIndex - 1); index++)
        {
            strSqlCmd += StringTable.Get(-3984929) + m_strTableName + StringTable.Get(-3984951) + UpdateColumn
                + StringTable.Get(-3984955) + index.ToString() + StringTable.Get(-3985355) + WhereConstraint
                + StringTable.Get(-3985369) + index.ToString() + StringTable.Get(-3985386);
        }
        m_strCmdText = strSqlCmd;
        prsCmd.CommandText = m_strCmdText;

        prsCmd.Parameters.Clear();
        lastIndex = UpdateFields.Count;
        for (index = 0; index <= (lastIndex - 1); index++)
        {
            prsCmd.Parameters.AddWithValue(StringTable.Get(-3985396) + index.ToString(), UpdateValues[index]);
            prsCmd.Parameters.AddWithValue(StringTable.Get(-3985287) + index.ToString(), UpdateFields[index]);
        }
    }

    /// <summary>
    /// Same layout as BuildUpdateMany, with UpdateConstraint and a third index-suffixed parameter
    /// per entry taken from UpdateExtraValues, so two entries bind six parameters.
    /// </summary>
    private void BuildUpdateManyExtra()
    {
        string strSqlCmd = String.Empty;
        int lastIndex = 0;
        int index;

        lastIndex = UpdateFields.Count;
        for (index = 0; index <= (lastIndex - 1); index++)
        {
            strSqlCmd += StringTable.Get(-3984929) + m_strTableName + StringTable.Get(-3984951) + UpdateColumn
                + StringTable.Get(-3984955) + index.ToString() + StringTable.Get(-3985291) + WhereConstraint
                + StringTable.Get(-3985369) + index.ToString() + StringTable.Get(-3985308) + UpdateConstraint
                + StringTable.Get(-3985322) + index.ToString() + StringTable.Get(-3985344);
        }
        m_strCmdText = strSqlCmd;
        prsCmd.CommandText = m_strCmdText;

        prsCmd.Parameters.Clear();
        lastIndex = UpdateFields.Count;
        for (index = 0; index <= (lastIndex - 1); index++)
        {
            prsCmd.Parameters.AddWithValue(StringTable.Get(-3985396) + index.ToString(), UpdateValues[index]);
            prsCmd.Parameters.AddWithValue(StringTable.Get(-3985287) + index.ToString(), UpdateFields[index]);
            prsCmd.Parameters.AddWithValue(StringTable.Get(-3985217) + index.ToString(), UpdateExtraValues[index]);
        }
    }

    /// <summary>
    /// Returns 1 when the query yields any row, 0 when it yields none, and -1 when FillTable
    /// reports 10. The table created here is only a placeholder: FillTable replaces it through the
    /// ref argument.
    /// </summary>
    public int HasRows(string strTableName, string strCondition)
    {
        string strSqlCmd;
        strSqlCmd = String.Format(StringTable.Get(-3985238), strTableName, strCondition);
        SetCommandText(strSqlCmd);
        int iReturnVal = -1;
        DataTable dtTable;
        dtTable = new DataTable();
        dtTable.TableName = strTableName;
        int iResult = FillTable(strTableName, ref dtTable);
        bool cond = iResult <= 0;
        if (cond != true)
        {
            return iReturnVal;
        }
        bool cond2 = dtTable.Rows.Count > 0;
        if (cond2 == true)
        {
            iReturnVal = 1;
        }
        else
        {
            iReturnVal = 0;
        }
        return iReturnVal;
    }

    /// <summary>
    /// Binds dbValue to one fixed parameter name from the string table, so the condition must use
    /// that name. The table can stay null only on the path where FillTable returns 10, and that
    /// path leaves before the row count is read.
    /// </summary>
    public int HasRowsWhere(string strTableName, string strCondition, object dbValue)
    {
        string strSqlCmd;
        strSqlCmd = String.Format(StringTable.Get(-3985272), strTableName, strCondition);
        SetCommandText(strSqlCmd);

        AddParameter(StringTable.Get(-3985180), dbValue);

        int iReturnVal = -1;
        DataTable dtTable = null;

        int iResult = FillTable(strTableName, ref dtTable);
        bool cond = iResult <= 0;
        if (cond != true)
        {
            return iReturnVal;
        }
        bool cond2 = dtTable.Rows.Count > 0;
        if (cond2 == true)
        {
            iReturnVal = 1;
        }
        else
        {
            iReturnVal = 0;
        }
        return iReturnVal;
    }
}

/*
 * Collects one or more SQL statements for the PostgreSQL source held by SettingsStore and runs
 * them as a single Npgsql command. A caller begins each statement with Start, supplies columns,
 * conditions or a prefix, and closes it with Commit. Commit renders the statement into the shared
 * sql buffer and moves its values into the parallel parameter lists. Execute then sends the whole
 * buffer with every collected parameter. statementCount is appended to parameter names, so the
 * same column used in several statements still gets distinct parameters. When no source exists at
 * construction, the builder methods do nothing and Execute returns -1.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Npgsql;

internal sealed partial class SqlBatch
{
    private Npgsql.NpgsqlConnection connection;

    private Npgsql.NpgsqlCommand command;

    /// <summary>
    /// Chooses which Build method Commit runs and whether AddWhere keeps a condition.
    /// </summary>
    private StatementKind kind;

    private PostgresDatabase database;

    private string tableName;

    /// <summary>
    /// Parallel with columnValues: the value at an index belongs to the name at the same index.
    /// </summary>
    private ArrayList columnNames;

    private ArrayList columnValues;

    /// <summary>
    /// These two lists survive each Commit and accumulate across statements until Execute binds
    /// them.
    /// </summary>
    private ArrayList parameterNames;

    private ArrayList parameterValues;

    /// <summary>
    /// The four where lists are parallel, with one entry per kept AddWhere call, and are read by
    /// index.
    /// </summary>
    private ArrayList whereColumns;

    private ArrayList whereValues;

    private ArrayList whereOperators;

    private ArrayList whereConnectors;

    private StringBuilder sql = null;

    private string prefix = string.Empty;

    /// <summary>
    /// Count of committed statements, used as the suffix that keeps parameter names apart.
    /// </summary>
    private int statementCount = 0;

    public SqlBatch()
    {
        // Without a source, database stays null, and every builder method and Execute check for
        // that first.
        bool hasSource = SettingsStore.Source != null;
        if (!hasSource)
        {
        }
        else
        {
            database = SettingsStore.Source;
            connection = SettingsStore.Source.GetConnection();
            sql = null;
            statementCount = 0;
            sql = new StringBuilder();

            parameterNames = new ArrayList();
            parameterValues = new ArrayList();
        }
    }

    /// <summary>
    /// Commit sets the per-statement lists to null, so Start must run again before the next
    /// AddColumn or AddWhere.
    /// </summary>
    public void Start(StatementKind kind, string tableName)
    {
        bool hasDatabase = database != null;
        if (!hasDatabase)
        {
        }
        else
        {
            this.kind = kind;
            columnValues = new ArrayList();
            columnNames = new ArrayList();
            whereColumns = new ArrayList();
            whereValues = new ArrayList();
            whereOperators = new ArrayList();
            whereConnectors = new ArrayList();
            this.tableName = tableName;
        }
    }

    private void AddParameter(string name, object value)
    {
        parameterNames.Add(name);
        parameterValues.Add(value);
    }

    private int ParameterCount()
    {
        int count = parameterNames.Count;
        return count;
    }

    public void AddColumn(string name, object value)
    {
        bool hasDatabase = database != null;
        if (!hasDatabase)
        {
        }
        else
        {
            columnNames.Add(name);
            columnValues.Add(value);
        }
    }

    public void AddWhere(string column, string comparison, object value, string connector)
    {
        // Conditions are kept only for Update and Delete. For other kinds the call is dropped
        // without notice.
        bool takesWhere = kind == StatementKind.Update || kind == StatementKind.Delete;
        if (!takesWhere)
        {
        }
        else
        {
            whereColumns.Add(column);
            whereOperators.Add(comparison);
            whereValues.Add(value);
            whereConnectors.Add(connector);
        }
    }

    public void SetPrefix(string text)
    {
        prefix = text;
    }

    public void Commit()
    {
        string statement;
        bool hasDatabase = database != null;
        if (!hasDatabase)
        {
        }
        else
        {
            statement = string.Empty;
            switch (kind)
            {
                case StatementKind.Insert:
                {
                    statement = BuildInsert();
                    break;
                }
                case StatementKind.Update:
                {
                    statement = BuildUpdate();
                    break;
                }
                case StatementKind.Delete:
                {
                    statement = BuildDelete();
                    break;
                }
                case StatementKind.Custom:
                {
                    statement = BuildCustom();
                    break;
                }
            }
            // The count still rises when kind matches no case and nothing is appended.
            sql.Append(statement);
            columnValues = null;
            columnNames = null;
            whereColumns = null;
            whereValues = null;
            whereOperators = null;
            whereConnectors = null;
            prefix = string.Empty;
            // The count is raised after building, so every parameter of this statement carries the
            // old value. For example, names from the first statement end in 0 and names from the
            // second end in 1.
            statementCount++;
        }
    }

    /// <summary>
    /// Returns -1 when there is no source or reopening fails, 0 on success, 11 for the connection
    /// messages matched below and 10 for any other NpgsqlException. Other exception types
    /// propagate.
    /// </summary>
    public int Execute(out string error)
    {
        int result = -1;
        string message = string.Empty;
        if (database == null)
        {
            error = message;
            return result;
        }
        // After reopening through the source, the connection object is fetched again.
        if (connection.State != ConnectionState.Open)
        {
            int openResult = SettingsStore.Source.Open2();
            connection = SettingsStore.Source.GetConnection();
            if (openResult != 0)
            {
                error = message;
                return result;
            }
        }
        command = new Npgsql.NpgsqlCommand();
        command.Connection = connection;
        command.CommandText = sql.ToString();
        for (int index = 0; index < ParameterCount(); index++)
        {
            // An empty editor hands in null, which Npgsql takes only as DBNull.
            command.Parameters.AddWithValue(parameterNames[index].ToString(), parameterValues[index] ?? DBNull.Value);
        }
        try
        {
            command.ExecuteNonQuery();
            sql = null;
            columnValues = null;
            columnNames = null;
            result = 0;
        }
        catch (Npgsql.NpgsqlException exception)
        {
            string text = exception.Message;
            // error reports the full message, captured before any trimming.
            message = text;
            // When the text after its first 34 characters equals a known message, those characters
            // are dropped so the comparison below can match.
            if (text.Length >= 34 && text.Remove(0, 34).Equals(StringTable.Get(-3985194)))
            {
                text = text.Remove(0, 34);
            }
            if (text.Equals(StringTable.Get(-3981524)) || text.Equals(StringTable.Get(-3981556)) || text.Equals(StringTable.Get(-3985194)))
            {
                // Answering yes reopens the source and takes its connection, but the result is 11
                // either way and the batch is not retried.
                DialogResult answer = MessageBox.Show(StringTable.Get(-3981464), StringTable.Get(-3981497), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (answer == DialogResult.Yes)
                {
                    SettingsStore.Source.Open2();
                    connection = SettingsStore.Source.GetConnection();
                }
                result = 11;
            }
            else
            {
                result = 10;
            }
        }
        error = message;
        return result;
    }

    /// <summary>
    /// The placeholder in the statement and the name given to AddParameter are built from the same
    /// pieces. They must stay identical, or placeholders and bound parameters stop matching.
    /// </summary>
    private string BuildInsert()
    {
        string format = StringTable.Get(-3981379);
        string columns = string.Empty;
        string values = string.Empty;
        int count = columnNames.Count;
        for (int index = 0; index < count; index++)
        {
            // The separator is appended after every column except the last.
            if (index + 1 < count)
            {
                columns = string.Concat(columns, columnNames[index], StringTable.Get(-3985068));
                values = string.Concat(values, StringTable.Get(-3984007), columnNames[index], StringTable.Get(-3981432), statementCount.ToString(), StringTable.Get(-3985068));
            }
            else
            {
                columns = string.Concat(columns, columnNames[index]);
                values = string.Concat(values, StringTable.Get(-3984007), columnNames[index], StringTable.Get(-3981432), statementCount.ToString());
            }
        }
        string statement = string.Format(format, tableName, columns, values);
        count = columnValues.Count;
        for (int index = 0; index < count; index++)
        {
            // Names are read by the count of columnValues, which AddColumn keeps equal to the
            // count of columnNames.
            AddParameter(string.Concat(StringTable.Get(-3984007), columnNames[index], StringTable.Get(-3981432), statementCount.ToString()), columnValues[index]);
        }
        return statement;
    }

    private string BuildUpdate()
    {
        string format = StringTable.Get(-3981436);
        string assignments = string.Empty;
        string conditions = string.Empty;
        int count = columnNames.Count;
        for (int index = 0; index < count; index++)
        {
            // Every assignment, including the last, ends with a separator, and the last one gets a
            // different piece.
            string separator = index + 1 < count ? StringTable.Get(-3985068) : StringTable.Get(-3984996);
            assignments = string.Concat(assignments, columnNames[index], StringTable.Get(-3984991), columnNames[index], StringTable.Get(-3981346), statementCount.ToString(), separator);
        }
        // Conditions and their parameters use the same column, index and count. For example,
        // column id at index 0 in statement 2 gives a name ending in id02.
        conditions = BuildConditions();
        string statement = string.Format(format, tableName, assignments, conditions);
        count = columnValues.Count;
        for (int index = 0; index < count; index++)
        {
            AddParameter(string.Concat(StringTable.Get(-3984007), columnNames[index], StringTable.Get(-3981346), statementCount.ToString()), columnValues[index]);
        }
        AddWhereParameters();
        return statement;
    }

    private string BuildDelete()
    {
        string format = StringTable.Get(-3981366);
        string conditions = BuildConditions();
        string statement = string.Format(format, tableName, conditions);
        AddWhereParameters();
        return statement;
    }

    private string BuildConditions()
    {
        string conditions = string.Empty;
        int count = whereColumns.Count;
        for (int index = 0; index < count; index++)
        {
            // Each condition is written as column, operator, placeholder and connector, so the
            // connector passed with the last condition is emitted as well.
            conditions = string.Concat(new object[]
            {
                conditions,
                whereColumns[index],
                StringTable.Get(-3984996),
                whereOperators[index],
                StringTable.Get(-3985004),
                whereColumns[index],
                index.ToString(),
                statementCount.ToString(),
                StringTable.Get(-3984996),
                whereConnectors[index],
                StringTable.Get(-3984996)
            });
        }
        // If there are no conditions, or only whitespace, a fixed table string is used instead.
        if (conditions.Trim().Equals(string.Empty))
        {
            conditions = StringTable.Get(-3985011);
        }
        return conditions;
    }

    private void AddWhereParameters()
    {
        int count = whereColumns.Count;
        for (int index = 0; index < count; index++)
        {
            AddParameter(string.Concat(StringTable.Get(-3984007), whereColumns[index], index.ToString(), statementCount.ToString()), whereValues[index]);
        }
    }

    /// <summary>
    /// Starts from the caller's prefix text and rewrites each column placeholder into a
    /// statement-specific name. Values are then bound under those rewritten names.
    /// </summary>
    private string BuildCustom()
    {
        string statement = prefix + StringTable.Get(-3981783);
        int count = columnNames.Count;
        for (int index = 0; index < count; index++)
        {
            string placeholder = StringTable.Get(-3984007) + columnNames[index].ToString();
            string replacement = placeholder + StringTable.Get(-3981791) + statementCount.ToString();
            // The lookahead keeps a placeholder from matching the start of a longer name, so the
            // one for id leaves idx alone. The MatchEvaluator inserts the replacement literally,
            // so $ is never read as a group reference.
            statement = Regex.Replace(statement, Regex.Escape(placeholder) + @"(?!\w)", match => replacement);
        }
        count = columnValues.Count;
        for (int index = 0; index < count; index++)
        {
            AddParameter(string.Concat(StringTable.Get(-3984007), columnNames[index], StringTable.Get(-3981791), statementCount.ToString()), columnValues[index]);
        }
        return statement;
    }
}

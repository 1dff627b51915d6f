/*
 * Holds one SQLite connection, with a connection string built around the application's startup
 * path, and runs SQL text through it: queries come back as DataTables and commands as status
 * codes. The constructor opens the connection, and the other methods use it. HasRows, FillComboBox
 * and LoadUserSession build SQL from StringTable pieces and read the results through RunQuery.
 * LoadUserSession also copies its arguments and one looked-up row into static SerialSender
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using DevExpress.XtraEditors;

internal sealed class SqliteDatabase
{
    /// <summary>
    /// Assigned anew by each OpenConnection call.
    /// </summary>
    public SQLiteConnection Connection;

    public SqliteDatabase()
    {
        OpenConnection();
    }

    /// <summary>
    /// Returns 0 when the connection opens, or 1 after showing the exception message in a message
    /// box when creating or opening it throws; the initial -1 is never returned.
    /// </summary>
    public int OpenConnection()
    {
        int result = -1;
        try
        {
            this.Connection = new SQLiteConnection(StringTable.bju(-3972846) + Application.StartupPath + StringTable.bju(-3971021));
            this.Connection.Open();
            result = 0;
        }
        catch (Exception eek)
        {
            result = 1;
            MessageBox.Show(StringTable.bju(-3970086) + eek.Message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        return result;
    }

    public void CloseConnection()
    {
        try
        {
            // Only an open connection is closed, and any exception from the check or from Close is
            // swallowed.
            if (this.Connection.State == ConnectionState.Open)
            {
                this.Connection.Close();
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// The table is returned even when the command throws, holding whatever rows were loaded before
    /// the exception.
    /// </summary>
    public DataTable RunQuery(string sql)
    {
        DataTable dataTable = new DataTable(StringTable.bju(-3972690));
        SQLiteCommand command = new SQLiteCommand(this.Connection);
        command.CommandText = sql;
        try
        {
            SQLiteDataReader reader = command.ExecuteReader();
            dataTable.Load(reader);
            reader.Close();
        }
        catch (Exception)
        {
        }
        return dataTable;
    }

    /// <summary>
    /// Returns 0 on success and 1 on any exception; the affected-row count is discarded.
    /// </summary>
    public int ExecuteCommand(string sql)
    {
        int result = -1;
        SQLiteCommand command = new SQLiteCommand(this.Connection);
        command.CommandText = sql;
        try
        {
            command.ExecuteNonQuery();
            result = 0;
        }
        catch (Exception)
        {
            result = 1;
        }
        return result;
    }

    public bool HasRows(string name)
    {
        bool result = false;
        string empty = string.Empty;
        // A null name becomes empty, and single quotes are doubled before the value goes between
        // the two StringTable pieces, so O'Neil becomes O''Neil.
        empty = StringTable.bju(-3971063) + (name ?? string.Empty).Replace("'", "''") + StringTable.bju(-3991583);
        DataTable dataTable = this.RunQuery(empty);
        bool result2;
        if (dataTable.Rows.Count > 0)
        {
            result = true;
        }
        result2 = result;
        return result2;
    }

    public void FillComboBox(ComboBoxEdit comboBox)
    {
        DataTable dataTable = this.RunQuery(StringTable.bju(-3970990));
        // Clearing first means repeated calls replace the list rather than append to it.
        comboBox.Properties.Items.Clear();
        global::System.Collections.IEnumerator enumerator = dataTable.Rows.GetEnumerator();
        try
        {
            while (enumerator.MoveNext())
            {
                DataRow dataRow = (DataRow)enumerator.Current;
                // Each row adds one item, taken from a single column.
                comboBox.Properties.Items.Add((object)AppUtilities.ToStringOrEmpty(dataRow[StringTable.bju(-3970905)]));
            }
        }
        finally
        {
            global::System.IDisposable disposable = enumerator as global::System.IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
        dataTable = null;
    }

    public void LoadUserSession(
        string terminator,
        string portName,
        string sendMode
    )
    {
        // These three settings are stored before the lookup, so they change even when no row
        // matches.
        SerialSender.Terminator = terminator;
        SerialSender.PortName = portName;
        SerialSender.SendMode = sendMode;
        string empty = string.Empty;
        empty = StringTable.bju(-3970928) + (terminator ?? string.Empty).Replace("'", "''") + StringTable.bju(-3992239);
        DataTable dataTable = this.RunQuery(empty);
        // Only the first row is read; with no rows, the other SerialSender settings keep their
        // previous values.
        if (dataTable.Rows.Count > 0)
        {
            SerialSender.FirstField = AppUtilities.ToStringOrEmpty(dataTable.Rows[0][StringTable.bju(-3970848)]);
            SerialSender.SecondField = AppUtilities.ToStringOrEmpty(dataTable.Rows[0][StringTable.bju(-3970849)]);
            SerialSender.Label = AppUtilities.ToStringOrEmpty(dataTable.Rows[0][StringTable.bju(-3970870)]);
            SerialSender.Unit = AppUtilities.ToStringOrEmpty(dataTable.Rows[0][StringTable.bju(-3970873)]);
            SerialSender.AsciiCodeText = AppUtilities.ToStringOrEmpty(dataTable.Rows[0][StringTable.bju(-3967184)]);
            SerialSender.FieldWidth = AppUtilities.ToIntOrZero(dataTable.Rows[0][StringTable.bju(-3967188)]);
            SerialSender.LineMode = AppUtilities.ToIntOrZero(dataTable.Rows[0][StringTable.bju(-3967207)]);
            SerialSender.BaudRate = AppUtilities.ToIntOrZero(dataTable.Rows[0][StringTable.bju(-3967222)]);
            SerialSender.TrimMode = AppUtilities.ToIntOrZero(dataTable.Rows[0][StringTable.bju(-3967110)]);
        }
    }
}

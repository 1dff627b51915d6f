/*
 * Wraps one SQLite connection to a database file located under the application's startup folder,
 * opened by the constructor and exposed through the public connection field. Query and
 * ExecuteCommand run raw SQL on it and swallow errors, returning an empty table or a status code
 * instead. RecordExists, FillComboBox and LoadSettingsFor build fixed queries over Query, quoting
 * string arguments through EscapeSqlLiteral. LoadSettingsFor copies the first matching settings
 * row into static SerialSender fields.
 */
using System;
using System.Data;
using Npgsql;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.SQLite;
using System.Windows.Forms;

internal sealed class SqliteDatabase2
{
    public SQLiteConnection connection = null;


    public SqliteDatabase2()
    {
        this.OpenConnection();
    }


    /// <summary>
    /// Returns 0 once the connection opens and 1 after showing the error box; the initial -1 is
    /// never returned. If Open fails, connection still holds the unopened object.
    /// </summary>
    public Int32 OpenConnection()
    {
        Int32 result = -1;

        try
        {
            connection = new SQLiteConnection(StringTable.bju(-3972846) + Application.StartupPath + StringTable.bju(-4021994));
            connection.Open();

            result = 0;
        }
        catch (Exception ex)
        {
            result = 1;

            MessageBox.Show(
                StringTable.bju(-3970086) + ex.Message,
                Messages.Caption,
                MessageBoxButtons.OK,
                MessageBoxIcon.Error
                );
        }

        return result;
    }


    /// <summary>
    /// A null connection makes the State check throw, which the empty catch swallows like any other
    /// close error.
    /// </summary>
    public void CloseConnection()
    {
        try
        {
            if (connection.State == System.Data.ConnectionState.Open)
            {
                connection.Close();
            }
        }
        catch (Exception)
        {
        }
    }



    /// <summary>
    /// Any error is swallowed, so a failed query and one with no rows both come back as an empty
    /// table with a fixed name; callers cannot tell them apart.
    /// </summary>
    public DataTable Query (String sql)
    {
        DataTable table = new DataTable (StringTable.bju (-3972690));

        SQLiteCommand command = new SQLiteCommand (connection);
        command.CommandText = sql;

        try
        {
            SQLiteDataReader reader = command.ExecuteReader ();
            table.Load (reader);
            reader.Close ();
        }
        catch (Exception)
        {
        }

        return table;
    }


    /// <summary>
    /// Yields 0 on success and 1 on any exception; the affected-row count is discarded.
    /// </summary>
    public Int32 ExecuteCommand (String sql)
    {
        Int32 result = -1;

        SQLiteCommand command = new SQLiteCommand (connection);
        command.CommandText = sql;

        try
        {
            command.ExecuteNonQuery ();
            result = 0;
        }
        catch (Exception)
        {
            result = 1;
        }

        return result;
    }


    /// <summary>
    /// True when the lookup returns at least one row; a failed query also gives false.
    /// </summary>
    public Boolean RecordExists (String name)
    {
        Boolean exists = false;

        String sql = String.Empty;
        sql = StringTable.bju (-4021907) + EscapeSqlLiteral (name) + StringTable.bju (-3991583);

        DataTable table = Query (sql);

        if (table.Rows.Count > 0)
        {
            exists = true;
        }

        return exists;
    }


    /// <summary>
    /// Items are cleared first, so a failed or empty query leaves the combo box with no entries;
    /// each row adds one string from a fixed column.
    /// </summary>
    public void FillComboBox (DevExpress.XtraEditors.ComboBoxEdit comboBox)
    {
        DataTable table =
            Query (
                StringTable.bju (-4021827)
                );

        comboBox.Properties.Items.Clear ();

        foreach (DataRow row in table.Rows)
        {
            comboBox.Properties.Items.Add (
                AppUtilities.ToStringOrEmpty (row[StringTable.bju (-3977576)])
                );
        }

        table = null;
    }


    /// <summary>
    /// Terminator and PortName are set before the lookup, so they change even when no row matches,
    /// while the other SerialSender fields then keep their previous values. Only the first matching
    /// row is read.
    /// </summary>
    public void LoadSettingsFor (
        String settingsName,
        String portName
        )
    {
        SerialSender.Terminator = settingsName;
        SerialSender.PortName = portName;

        DataTable table;

        String sql = String.Empty;
        sql = StringTable.bju (-4021875) + EscapeSqlLiteral (settingsName) + StringTable.bju (-3992239);

        table = Query (sql);

        if (table.Rows.Count > 0)
        {
            SerialSender.FirstField = AppUtilities.ToStringOrEmpty (table.Rows[0][StringTable.bju (-3970848)]);
            SerialSender.SecondField = AppUtilities.ToStringOrEmpty (table.Rows[0][StringTable.bju (-3970849)]);
            SerialSender.Label = AppUtilities.ToStringOrEmpty (table.Rows[0][StringTable.bju (-3970870)]);
            SerialSender.Unit = AppUtilities.ToStringOrEmpty (table.Rows[0][StringTable.bju (-3970873)]);
            SerialSender.AsciiCodeText = AppUtilities.ToStringOrEmpty (table.Rows[0][StringTable.bju (-3967184)]);
            SerialSender.FieldWidth = AppUtilities.ToIntOrZero (table.Rows[0][StringTable.bju (-3967188)]);
        }
    }


    /// <summary>
    /// Doubles each single quote so the value stays inside a quoted SQL literal, e.g. it's becomes
    /// it''s; null passes through and concatenates as an empty string.
    /// </summary>
    private static String EscapeSqlLiteral (String value)
    {
        return value == null ? null : value.Replace ("'", "''");
    }
}

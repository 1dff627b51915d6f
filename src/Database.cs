/*
 * Holds one SQLite connection to Data\abc.db under the program's startup folder. Connect must run
 * first, because every query and execute method uses that connection. QueryTable, Execute and
 * LookupValue run SQL text as given, and BuildUpdate sets iFlag to 1 on a table's rows whose strID
 * is in a subquery's result. A batch opened by StartBatch or ResetBatch collects such updates
 * through QueueUpdate, and FlushBatch runs them as one statement string.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;

using System.Data.SQLite;
using System.Data.Common;

internal sealed class Database
{

    public SQLiteConnection Connection;				//连接数据库        
    private ArrayList List;
    private ArrayList Listname;
    private bool Datebasestar = false;

    public Database()
    {
        // Each new instance replaces the static m_instance, so it refers to the last one built.
        m_instance = this;
    }

    private static Database m_instance = null;

    public void StartBatch()
    {
        List = new ArrayList();
        Listname = new ArrayList();
        Datebasestar = true;
    }

            
    /// <summary>
    /// Returns 0 once the connection is open, or 1 after showing the error in a message box.
    /// </summary>
    public int Connect()
    {
        int iReturn = -1;
        try
        {
            Connection = new SQLiteConnection("Data Source=" + System.Windows.Forms.Application.StartupPath + @"\Data\abc.db");
            Connection.Open();
            iReturn = 0;
        }
        catch (Exception ex)
        {
            iReturn = 1;
            System.Windows.Forms.MessageBox.Show("打开数据库失败：" + ex.Message, Messages.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        return iReturn;
    }

    public void Disconnect()
    {
        try
        {
            if (Connection.State == ConnectionState.Open)
            {
                Connection.Close();
            }
        }
        catch (Exception)
        {
        }
    }

    public DataTable QueryTable(string sql)
    {
        DataTable dt = new DataTable("MyConns");

        SQLiteCommand sCommand = new SQLiteCommand(Connection);
        sCommand.CommandText = sql;

        // A failed query is swallowed, and the table is returned without further rows.
        try
        {
            SQLiteDataReader rd = sCommand.ExecuteReader();
            dt.Load(rd);
            rd.Close();
        }
        catch (Exception)
        {

        }

        return dt;
    }

    /// <summary>
    /// Returns 0 on success and 1 on any exception.
    /// </summary>
    public int Execute(string sql)
    {
        int iReturn = -1;
        SQLiteCommand sCommand = new SQLiteCommand(Connection);
        sCommand.CommandText = sql;
        try
        {
            sCommand.ExecuteNonQuery();
            iReturn = 0;

        }
        catch (Exception)
        {
            iReturn = 1;
        }
        return iReturn;
    }

    public string LookupValue(string sql)
    {
        System.Data.DataTable dt = new System.Data.DataTable("MyConns");
        // Counts the given query's rows: a query matching 3 rows yields "3", and a failed one
        // yields an empty string.
        string sql1 = "select count(*) as uu from (" + sql + ")";
        dt = this.QueryTable(sql1);
        string strID = string.Empty;
        foreach (System.Data.DataRow dr in dt.Rows)
        {
            strID = AppUtilities.ToStringOrEmpty(dr["uu"]);
        }
        return strID;
    }


    public int BuildUpdate(string sql, string spiao)
    {
        int iReturn = -1;
        string sql1 = "update " + spiao + " set iFlag =1 where strID in(" + sql + ")";

        iReturn = Execute(sql1);
        return iReturn;

    }

    //开始一个数据库执行流程
    public void ResetBatch()
    {
        List = new ArrayList();
        Listname = new ArrayList();
        Datebasestar = true;
    }


    public void QueueUpdate(string sql, string spiao)
    {
        // Updates queued while no batch is open are dropped.
        if (Datebasestar == false)
        {
            return;
        }
        List.Add(sql);
        Listname.Add(spiao);
    }

    /// <summary>
    /// Returns -1 when no batch is open, otherwise Execute's result; the pairs (q1, T1) and (q2,
    /// T2) become "update T1 set iFlag =1 where strID in(q1);update T2 set iFlag =1 where strID
    /// in(q2);".
    /// </summary>
    public int FlushBatch()
    {
        string sql2;
        
        
        if (Datebasestar == false)
        {
            return -1;
        }
        sql2 = "";
        int index = 0;

        foreach (string sql in List)
        {
            string spiao = Listname[index].ToString();

            sql2 = sql2 +"update " + spiao + " set iFlag =1 where strID in("+ sql+");";
            index++;
        }
        int iReturn = Execute(sql2);
        // After this, QueueUpdate drops its input until StartBatch or ResetBatch runs again.
        List = null;
        Listname = null;
        Datebasestar = false;
        return iReturn;

    }   
      
}

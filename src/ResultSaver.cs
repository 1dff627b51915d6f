/*
 * Brings the local database schema up to version 10 through numbered steps that each run a CREATE
 * TABLE IF NOT EXISTS statement. RunUpgrades reads the highest recorded number from the Version
 * table through GetCurrentVersion and, via a switch, calls every step above it in ascending order.
 * Each step uses the one shared QueryExecutor, setting its command text and then running it, and
 * after a successful run records its number with RecordVersion. Errors inside a step or while
 * recording are caught and discarded.
 */
using System;
using System.Collections;
using System.Data;

internal sealed partial class ResultSaver
{
    private PostgresDatabase database;
    /// <summary>
    /// Shared by every query here; each use sets the command text and then runs it, so a step's
    /// statement must run before RecordVersion replaces the text.
    /// </summary>
    private QueryExecutor executor;
    public ResultSaver(PostgresDatabase obj)
    {
        database = obj;
        executor = new QueryExecutor(database);
    }
    /// <summary>
    /// Returns -1 when FillTable returns a positive number, otherwise the last Version value read.
    /// Rows come in ascending order, so the last one is the highest; an empty table or non-numeric
    /// text gives 0, which makes RunUpgrades apply every step.
    /// </summary>
    public int GetCurrentVersion()
    {
        IEnumerator enumerator;
        int num;
        string value;
        DataRow current;
        int num2;
        num = 0;
        value = string.Empty;
        executor.SetCommandText("SELECT count(name) as VersionInformation from sqlite_master where name='Logs'");
        DataTable dataTable = null;
        int num3 = executor.FillTable("SELECT Version FROM Version order by version asc", ref dataTable);
        if (num3 > 0)
        {
            num2 = -1;
        }
        else
        {
            enumerator = dataTable.Rows.GetEnumerator();
            try
            {
                // Each row overwrites value, so only the last row's Version survives the loop.
                while (enumerator.MoveNext())
                {
                    current = (DataRow)enumerator.Current;
                    value = AppUtilities.ToStringOrEmpty(current["Version"]);
                    if (dataTable.Columns.Contains("ApplyDate"))
                        AppUtilities.ToStringOrEmpty(current["ApplyDate"]);
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
            // int.TryParse leaves num at 0 when the text is not an integer.
            int.TryParse(value, out num);
            num2 = num;
        }
        return num2;
    }
    /// <summary>
    /// The number is written as integer text, so it needs no quoting; any failure of the insert is
    /// ignored.
    /// </summary>
    private void RecordVersion(int value)
    {
        string cmdText = "INSERT INTO Version(Version,Explain) Values( " + value.ToString() + ", 'uygulandı')";
        executor.SetCommandText(cmdText);
        try
        {
            executor.RunNonQuery();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// A version of 10 or higher, or -1 from GetCurrentVersion, matches no case and nothing runs.
    /// Version 7 runs steps 8, 9 and 10. Because the stored version is the highest number recorded,
    /// a step that failed before a later step succeeded is not run again on the next call.
    /// </summary>
    public void RunUpgrades()
    {
        int num = GetCurrentVersion();
        switch (num)
        {
            case 0:
                ApplyVersion1();
                ApplyVersion2();
                ApplyVersion3();
                ApplyVersion4();
                ApplyVersion5();
                ApplyVersion6();
                ApplyVersion7();
                ApplyVersion8();
                ApplyVersion9();
                ApplyVersion10();
                break;
            case 1:
                ApplyVersion2();
                ApplyVersion3();
                ApplyVersion4();
                ApplyVersion5();
                ApplyVersion6();
                ApplyVersion7();
                ApplyVersion8();
                ApplyVersion9();
                ApplyVersion10();
                break;
            case 2:
                ApplyVersion3();
                ApplyVersion4();
                ApplyVersion5();
                ApplyVersion6();
                ApplyVersion7();
                ApplyVersion8();
                ApplyVersion9();
                ApplyVersion10();
                break;
            case 3:
                ApplyVersion4();
                ApplyVersion5();
                ApplyVersion6();
                ApplyVersion7();
                ApplyVersion8();
                ApplyVersion9();
                ApplyVersion10();
                break;
            case 4:
                ApplyVersion5();
                ApplyVersion6();
                ApplyVersion7();
                ApplyVersion8();
                ApplyVersion9();
                ApplyVersion10();
                break;
            case 5:
                ApplyVersion6();
                ApplyVersion7();
                ApplyVersion8();
                ApplyVersion9();
                ApplyVersion10();
                break;
            case 6:
                ApplyVersion7();
                ApplyVersion8();
                ApplyVersion9();
                ApplyVersion10();
                break;
            case 7:
                ApplyVersion8();
                ApplyVersion9();
                ApplyVersion10();
                break;
            case 8:
                ApplyVersion9();
                ApplyVersion10();
                break;
            case 9:
                ApplyVersion10();
                break;
        }
    }

    /// <summary>
    /// RecordVersion sits inside the try after RunNonQuery, so the number is written only when the
    /// CREATE succeeds; IF NOT EXISTS lets a step run again without error when its table already
    /// exists.
    /// </summary>
    private void ApplyVersion1()
    {
        executor.SetCommandText("CREATE TABLE IF NOT EXISTS Logs(Id integer primary key autoincrement,MachineIp varchar(50),MachineMac varchar(50),ComputerName varchar(50),LoginTime varchar(50),LogoutTime varchar(100),LoginUser varchar(50),Description varchar(100))");
        try
        {
            executor.RunNonQuery();
            RecordVersion(1);
        }
        catch (Exception)
        {
        }
    }

    private void ApplyVersion2()
    {
        executor.SetCommandText("Create Table IF NOT EXISTS Users(Id integer primary key autoincrement,IdentityNo varchar(50),UserName varchar(50),Password varchar(50),Type integer)");
        try
        {
            executor.RunNonQuery();
            RecordVersion(2);
        }
        catch (Exception)
        {
        }
    }

    private void ApplyVersion3()
    {
        executor.SetCommandText("Create Table IF NOT EXISTS Productions(Id integer primary key autoincrement,Barcode varchar(50),Name varchar(50),Price numeric(18,2))");
        try
        {
            executor.RunNonQuery();
            RecordVersion(3);
        }
        catch (Exception)
        {
        }
    }

    private void ApplyVersion4()
    {
        executor.SetCommandText("Create Table IF NOT EXISTS Orders(Id integer primary key autoincrement,OrderNo varchar(50),Quantity integer,Amount numeric(18,2),TotalAmount numeric(18,2),OrderDate varchar(50))");
        try
        {
            executor.RunNonQuery();
            RecordVersion(4);
        }
        catch (Exception)
        {
        }
    }

    private void ApplyVersion5()
    {
        // The table name is quoted because VALUES is an SQL keyword.
        executor.SetCommandText("Create Table IF NOT EXISTS \"Values\"(Id integer primary key autoincrement,OrderNo varchar(50),Quantity integer,Amount numeric(18,2),TotalAmount numeric(18,2),PaidAmount numeric(18,2),ValueType varchar(1),ValueDate varchar(50))");
        try
        {
            executor.RunNonQuery();
            RecordVersion(5);
        }
        catch (Exception)
        {
        }
    }

    private void ApplyVersion6()
    {
        executor.SetCommandText("Create Table IF NOT EXISTS Customers(Id integer primary key autoincrement,CustomerNo varchar(50),Phone varchar(50),Fax varchar(50),Email varchar(50),Country varchar(50),City varchar(50),Town varchar(50),District varchar(50),Neighbourhood varchar(50),Address text,Description text)");
        try
        {
            executor.RunNonQuery();
            RecordVersion(6);
        }
        catch (Exception)
        {
        }
    }

    private void ApplyVersion7()
    {
        executor.SetCommandText("Create Table IF NOT EXISTS Distributions(Id integer primary key autoincrement,OrderNo varchar(50),Quantity integer,Price numeric(18,2),Amount numeric(18,2),LastStock numeric(18,2),PreviousAmount numeric(18,2),Amounted numeric(18,2),DistDate varchar(50))");
        try
        {
            executor.RunNonQuery();
            RecordVersion(7);
        }
        catch (Exception)
        {
        }
    }

    private void ApplyVersion8()
    {
        executor.SetCommandText("Create Table IF NOT EXISTS Details(Id integer primary key autoincrement,OrderNo varchar(50),TableNo varchar(50),ProductionNo varchar(50),ProductionName varchar(50),Quantity integer,Price numeric(18,2),Amount numeric(18,2),Amounted numeric(18,2),DescriptionS varchar(100),DescriptionN varchar(100),Number varchar(50),Oname varchar(50),OrderDate varchar(50))");
        try
        {
            executor.RunNonQuery();
            RecordVersion(8);
        }
        catch (Exception)
        {
        }
    }

    private void ApplyVersion9()
    {
        executor.SetCommandText("Create Table IF NOT EXISTS Tables(Id integer primary key autoincrement,TableNo varchar(50),Name varchar(50),PersonNo integer,PersonMax integer,Description varchar(100))");
        try
        {
            executor.RunNonQuery();
            RecordVersion(9);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Final step, so 10 is the highest version this class records and the last case RunUpgrades
    /// handles.
    /// </summary>
    private void ApplyVersion10()
    {
        executor.SetCommandText("Create Table IF NOT EXISTS RestoreSettings(Id integer primary key autoincrement,GrandTotal numeric(18,2),Total numeric(18,2),VatTotal numeric(18,2),DiscountRate numeric(5,2),DiscountTypeId integer,DiscountAmount numeric(18,2),ChangedTypeId integer,ChangedAmount numeric(18,2),Paid numeric(18,2),OrderTypeId integer,OrderDate varchar(50))");
        try
        {
            executor.RunNonQuery();
            RecordVersion(10);
        }
        catch (Exception)
        {
        }
    }

}

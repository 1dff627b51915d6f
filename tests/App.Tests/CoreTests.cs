using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// The core part's jobs: PostgreSQL and SQLite access, the data set loaders, the caches and
    /// settings, each run through the program's own classes on data the test makes.
    /// </summary>
    public class CoreTests
    {
        /// <summary>Opens the shared connection as the start's server picker does (once).</summary>
        internal static PostgresDatabase OpenSource()
        {
            if (SettingsStore.Source != null && SettingsStore.Source.GetConnection() != null
                && SettingsStore.Source.GetConnection().State == ConnectionState.Open)
                return SettingsStore.Source;
            PostgresDatabase database = new PostgresDatabase(string.Empty, AppSettings.UserName, AppSettings.DatabasePassword,
                AppSettings.DatabaseHost, AppSettings.DatabasePort);
            Assert.Equal(0, database.Open2());
            SettingsStore.Source = database;
            return database;
        }

        /// <summary>Runs a query on the program's database with the given name/value pairs and returns its first value.</summary>
        internal static object Scalar(string text, params object[] pairs)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(OpenSource().GetConnectionString()))
            {
                connection.Open();
                using (NpgsqlCommand command = new NpgsqlCommand(text, connection))
                {
                    for (int i = 0; i < pairs.Length; i += 2)
                        command.Parameters.AddWithValue((string)pairs[i], pairs[i + 1]);
                    return command.ExecuteScalar();
                }
            }
        }

        /// <summary>
        /// Runs act while every message box it shows is answered with OK; returns their texts, with
        /// those that the start's own watcher answered meanwhile (Screens.Messages).
        /// </summary>
        internal static List<string> Answering(Action act)
        {
            int before = Screens.Messages.Count;
            List<string> texts = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    List<Form> open = new List<Form>();
                    foreach (Form form in Application.OpenForms)
                        open.Add(form);
                    foreach (Form form in open)
                    {
                        if (form.Visible && form.GetType().Name == "MessageBoxForm" && form.DialogResult != DialogResult.OK)
                        {
                            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                            texts.Add(text != null ? (string)text.GetValue(form) : form.Text);
                            form.DialogResult = DialogResult.OK;
                        }
                    }
                };
                timer.Start();
                act();
            }
            texts.AddRange(Screens.Messages.GetRange(before, Screens.Messages.Count - before));
            return texts;
        }

        private static void Sql(string text, params object[] pairs)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(new PostgresDatabase(string.Empty, AppSettings.UserName,
                AppSettings.DatabasePassword, AppSettings.DatabaseHost, AppSettings.DatabasePort).GetConnectionString()))
            {
                connection.Open();
                using (NpgsqlCommand command = new NpgsqlCommand(text, connection))
                {
                    for (int i = 0; i < pairs.Length; i += 2)
                        command.Parameters.AddWithValue((string)pairs[i], pairs[i + 1]);
                    command.ExecuteNonQuery();
                }
            }
        }

        private static string NewTag()
        {
            return "core-" + Guid.NewGuid().ToString("N").Substring(0, 12);
        }

        private static DataTable Printers(PostgresDatabase database, string tag)
        {
            QueryExecutor executor = new QueryExecutor(database);
            executor.SetCommandText("SELECT sertag, serip FROM cfg_printer WHERE sertag = @tag");
            executor.AddParameter("@tag", tag);
            DataTable table = null;
            Assert.Equal(0, executor.FillTable("printers", ref table));
            return table;
        }

        [Fact]
        public void QueryExecutorInsertsUpdatesDeletesAndFillsWithParameters()
        {
            PostgresDatabase database = OpenSource();
            string tag = NewTag();
            try
            {
                QueryExecutor executor = new QueryExecutor(database);
                executor.SetCommandText("INSERT INTO cfg_printer (sertag, serip) VALUES (@tag, @ip)");
                executor.AddParameter("@tag", tag);
                executor.AddParameter("@ip", 12m);
                Assert.Equal(0, executor.RunNonQuery());

                executor.SetCommandText("UPDATE cfg_printer SET serip = @ip WHERE sertag = @tag");
                executor.AddParameter("@tag", tag);
                executor.AddParameter("@ip", 15m);
                Assert.Equal(0, executor.ExecuteWithRetry());

                DataTable table = Printers(database, tag);
                Assert.Equal("printers", table.TableName);
                Assert.Single(table.Rows);
                Assert.Equal(15m, table.Rows[0]["serip"]);

                executor.SetCommandText("DELETE FROM cfg_printer WHERE sertag = @tag");
                executor.AddParameter("@tag", tag);
                Assert.Equal(0, executor.ExecuteWithRetry());
                Assert.Empty(Printers(database, tag).Rows);
            }
            finally
            {
                Sql("DELETE FROM cfg_printer WHERE sertag = @tag", "@tag", tag);
            }
        }

        [Fact]
        public void QueryExecutorFillOfABadStatementAsksWhatToDoAndGivesAnEmptyTable()
        {
            QueryExecutor executor = new QueryExecutor(OpenSource());
            executor.SetCommandText("SELECT no_such_column FROM cfg_printer");
            DataTable table = null;
            int result = 0;
            List<string> messages = Answering(() => result = executor.FillTable("printers", ref table));
            Assert.Equal(10, result);
            Assert.Single(messages);
            Assert.StartsWith(Messages.DatabaseErrorMessage, messages[0]);
            Assert.Contains("no_such_column", messages[0]);
            Assert.Equal("printers", table.TableName);
            Assert.Empty(table.Rows);
        }

        [Fact]
        public void QueryExecutorReopensAClosedSharedConnectionBeforeRunning()
        {
            PostgresDatabase database = OpenSource();
            QueryExecutor executor = new QueryExecutor(database);
            database.Close2();
            executor.SetCommandText("SELECT 1");
            Assert.Equal(0, executor.ExecuteWithRetry());
            Assert.Equal(ConnectionState.Open, SettingsStore.Source.GetConnection().State);
        }

        [Fact]
        public void PostgresDatabaseOpenOfAWrongPasswordShowsTheServerErrorAndReturns10()
        {
            PostgresDatabase database = new PostgresDatabase(string.Empty, AppSettings.UserName, "wrong-password",
                AppSettings.DatabaseHost, AppSettings.DatabasePort);
            int result = 0;
            List<string> messages = Answering(() => result = database.Open2());
            Assert.Equal(10, result);
            Assert.Single(messages);
            Assert.Contains("28P01", messages[0]);
        }

        [Fact]
        public void SqlBatchRunsItsRawStatementsInOneExecuteEachWithItsOwnParameters()
        {
            OpenSource();
            string first = NewTag(), second = NewTag();
            try
            {
                SqlBatch batch = new SqlBatch();
                // An empty value (null) is written as NULL.
                foreach (object[] row in new[] { new object[] { first, 1m }, new object[] { second, null } })
                {
                    batch.Start(SqlBatch.StatementKind.Raw, string.Empty);
                    batch.SetPrefix("INSERT INTO cfg_printer (sertag, serip) VALUES (@tag, @ip);");
                    batch.AddColumn("@tag", row[0]);
                    batch.AddColumn("@ip", row[1]);
                    batch.Commit();
                }
                string error;
                Assert.Equal(0, batch.Execute(out error));
                Assert.Equal(string.Empty, error);
                Assert.Equal(1m, Printers(SettingsStore.Source, first).Rows[0]["serip"]);
                Assert.Equal(DBNull.Value, Printers(SettingsStore.Source, second).Rows[0]["serip"]);
            }
            finally
            {
                Sql("DELETE FROM cfg_printer WHERE sertag = @a OR sertag = @b", "@a", first, "@b", second);
            }
        }

        [Fact]
        public void SqlBatchBindsAColumnWhoseNameStartsWithAnotherColumnsName()
        {
            OpenSource();
            string tag = NewTag();
            try
            {
                SqlBatch batch = new SqlBatch();
                batch.Start(SqlBatch.StatementKind.Raw, string.Empty);
                batch.SetPrefix("INSERT INTO cfg_printer (sertag, serip) VALUES (@tag, @tagip);");
                batch.AddColumn("@tag", tag);
                batch.AddColumn("@tagip", 2m);
                batch.Commit();
                string error;
                Assert.Equal(0, batch.Execute(out error));
                Assert.Equal(2m, Printers(SettingsStore.Source, tag).Rows[0]["serip"]);
            }
            finally
            {
                Sql("DELETE FROM cfg_printer WHERE sertag = @a", "@a", tag);
            }
        }

        [Fact]
        public void SqlBatchReportsAServerErrorAs10WithItsMessage()
        {
            OpenSource();
            SqlBatch batch = new SqlBatch();
            batch.Start(SqlBatch.StatementKind.Raw, string.Empty);
            batch.SetPrefix("UPDATE no_such_table SET a = 1;");
            batch.Commit();
            string error;
            Assert.Equal(10, batch.Execute(out error));
            Assert.Contains("no_such_table", error);
        }

        [Fact]
        public void SqlBatchWithoutASharedConnectionDoesNothing()
        {
            PostgresDatabase saved = SettingsStore.Source;
            SettingsStore.Source = null;
            try
            {
                SqlBatch batch = new SqlBatch();
                batch.Start(SqlBatch.StatementKind.Raw, string.Empty);
                batch.SetPrefix("DELETE FROM cfg_printer;");
                batch.Commit();
                string error;
                Assert.Equal(-1, batch.Execute(out error));
            }
            finally
            {
                SettingsStore.Source = saved;
            }
        }

        [Fact]
        public void PrinterDataSetHoldsTheTagsPrinterAndItsAddressInWords()
        {
            OpenSource();
            string tag = NewTag();
            Sql("INSERT INTO cfg_printer (sertag, serip) VALUES (@tag, 125)", "@tag", tag);
            try
            {
                DataSet set = null;
                // The second table's statement is a hidden string (empty): it reads nothing.
                List<string> messages = Answering(() => set = new DataSetLoader3(tag).BuildDataSet());
                Assert.Empty(messages);
                Assert.Equal(3, set.Tables.Count);
                Assert.Equal(tag, set.Tables[0].Rows[0]["sertag"]);
                DataTable words = set.Tables["EXECIP"];
                Assert.Equal(AppUtilities.NumberToWords(125), words.Rows[0]["SerIP"]);
                Assert.NotEqual(string.Empty, words.Rows[0]["SerIP"]);
                // A fraction that rounds up to a whole hundred is carried into the whole part.
                Assert.Equal(AppUtilities.NumberToWords(13), AppUtilities.NumberToWords(12.996));
            }
            finally
            {
                Sql("DELETE FROM cfg_printer WHERE sertag = @tag", "@tag", tag);
            }
        }

        [Fact]
        public void QuickPayDataSetOfAServerThatRefusesItsStatementsHasTwoEmptyTables()
        {
            OpenSource();
            DataSet set = null;
            List<string> messages = Answering(() => set = new DataSetLoader("A-1").LoadTables());
            // Its statements are SQL Server's (EXEC dbo.QuickPay ...): PostgreSQL refuses both.
            Assert.Equal(2, messages.Count);
            Assert.Equal("QuickPay", set.DataSetName);
            Assert.Equal(2, set.Tables.Count);
            Assert.All(set.Tables.Cast<DataTable>(), table => Assert.Empty(table.Rows));
        }

        [Fact]
        public void DataCacheLoaderRunsItsLoadAgainstTheServerAndClosesAfterIt()
        {
            PostgresDatabase database = OpenSource();
            DataCacheLoader.Labels.Clear();
            DataCacheLoader.Labels.Add("old", "old label");
            DataCacheLoader loader = new DataCacheLoader(database.GetConnectionString());
            Assert.Same(loader, DataCacheLoader.GetInstance());
            loader.RestartLabelsLoad();
            ((System.Threading.Thread)typeof(DataCacheLoader).GetField("labelsThread", BindingFlags.Instance | BindingFlags.NonPublic)
                .GetValue(loader)).Join(10000);
            // The labels statement is a hidden string (empty): the server answers no rows, so the
            // reload leaves the cache empty, and the loader closes its connection.
            Assert.Empty(DataCacheLoader.Labels);
            NpgsqlConnection connection = (NpgsqlConnection)typeof(DataCacheLoader)
                .GetField("connection", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(loader);
            Assert.Equal(ConnectionState.Closed, connection.State);
        }

        [Fact]
        public void SettingsStore2LoadsFromTheServerAndLooksUpItsValues()
        {
            PostgresDatabase database = OpenSource();
            SettingsStore2.values.Clear();
            SettingsStore2.values.Add("old", "1");
            SettingsStore2 store = new SettingsStore2(database.GetConnectionString());
            Assert.Same(store, SettingsStore2.GetInstance());
            Assert.Equal("1", SettingsStore2.LookupValue("old"));
            // The settings statement is a hidden string (empty): the reload reads no rows.
            store.LoadEntries(database);
            Assert.Empty(SettingsStore2.values);
            Assert.Equal(string.Empty, SettingsStore2.LookupValue("old"));
        }

        [Theory]
        [InlineData("3", "2024-05-10", "2024-04-01", "2025-03-31")]
        [InlineData("3", "2024-02-10", "2023-04-01", "2024-03-31")]
        [InlineData("3", "2024-03-31", "2023-04-01", "2024-03-31")]
        [InlineData("3", "2024-12-01", "2024-04-01", "2025-03-31")]
        [InlineData("12", "2024-12-15", "2024-01-01", "2024-12-31")]
        [InlineData("12", "2024-06-15", "2024-01-01", "2024-12-31")]
        public void BusinessYearFollowsTheStoredClosingMonth(string closingMonth, string date, string start, string end)
        {
            SettingsStore2.values.Clear();
            SettingsStore2.values.Add(StringTable.bju(-3970774), closingMonth);
            DateTime periodStart, periodEnd;
            SettingsStore2.GetPeriodRange(DateTime.Parse(date), out periodStart, out periodEnd);
            Assert.Equal(DateTime.Parse(start), periodStart);
            Assert.Equal(DateTime.Parse(end).AddDays(1).AddMilliseconds(-1), periodEnd);
            Assert.Equal(periodStart, SettingsStore2.GetPeriodStart(DateTime.Parse(date)));
        }

        [Fact]
        public void BusinessYearWithoutAStoredClosingMonthCannotBeWorkedOut()
        {
            SettingsStore2.values.Clear();
            DateTime periodStart, periodEnd;
            Assert.Throws<FormatException>(() => SettingsStore2.GetPeriodRange(DateTime.Today, out periodStart, out periodEnd));
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Npgsql;
using Xunit;
using static App.Tests.Screens;

namespace App.Tests
{
    /// <summary>
    /// Part reports-a: the report screens, started as the start does, acted on through their own
    /// controls. The PostgreSQL connection is handed on as the server picker does
    /// (SettingsStore.Current); every test makes and removes its own rows and layout files.
    /// </summary>
    public class ReportsATests : IDisposable
    {
        private const string Conn = "Server=127.0.0.1;Port=5432;Database=appdb;User Id=appuser;Password=apppass";
        private readonly List<string> cleanup = new List<string>();
        private readonly List<string> files = new List<string>();

        public ReportsATests()
        {
            PostgresDatabase database = new PostgresDatabase("appdb", "appuser", "apppass", "127.0.0.1", 5432, false);
            database.Open2();
            SettingsStore.Current = database;
        }

        public void Dispose()
        {
            foreach (string sql in cleanup)
                Sql(sql);
            foreach (string file in files)
                File.Delete(file);
        }

        private static void Sql(string sql)
        {
            using (var conn = new NpgsqlConnection(Conn))
            {
                conn.Open();
                using (var cmd = new NpgsqlCommand(sql, conn))
                    cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Inserts rows now and removes them when the test ends.</summary>
        private void Rows(string insert, string delete)
        {
            Sql(delete);
            Sql(insert);
            cleanup.Add(delete);
        }

        /// <summary>A layout file the report code looks for under the start folder.</summary>
        private void Layout(string relative)
        {
            string path = Path.Combine(Application.StartupPath, relative);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "<layout/>");
            files.Add(path);
        }

        private static Exception Thrown(Action act)
        {
            try { act(); return null; }
            catch (Exception ex) { return ex; }
        }

        // ---- ReportForm3: turnover balance of account 19 ----

        [Fact]
        public void Report3PreviewFillsTheAccountsOfTheGroupThenStopsAtTheHiddenProfileTable()
        {
            Rows("INSERT INTO base_spr (name, value_d, value_s) VALUES ('common','19.901','VAT goods'),('common','19.902','VAT services'),('other','19.903','Cash')",
                "DELETE FROM base_spr WHERE value_d LIKE '19.90_'");
            Rows("INSERT INTO saldo_o_19 (sd_ac) VALUES ('test-19')", "DELETE FROM saldo_o_19 WHERE sd_ac = 'test-19'");
            Screens.Start(new[] { "ReportForm3" }, form =>
            {
                Field<TextEdit>(form, "textEdit1").EditValue = "19.901";
                Field<TextEdit>(form, "textEdit2").EditValue = "19.902";
                Exception stop = Thrown(() => Field<SimpleButton>(form, "acheckA4").PerformClick());
                // ProfileTable's column names are hidden strings: the job stops there.
                Assert.IsType<ArgumentException>(stop);
                DataTable accounts = Field<DataSet>(form, "reportData").Tables["rdata"];
                string[] codes = accounts.Rows.Cast<DataRow>().Select(r => (string)r["acc"]).Where(c => c.StartsWith("19.90")).ToArray();
                Assert.Equal(new[] { "19.901", "19.902" }, codes.OrderBy(c => c).ToArray());
                // Both account boxes are filled, so the id column is selected as well.
                Assert.True(accounts.Columns.Contains("id"));
            });
        }

        [Fact]
        public void Report3WithNoBalanceRowHandsOnTheAccountsAlone()
        {
            Rows("INSERT INTO base_spr (name, value_d, value_s) VALUES ('common','19.901','VAT goods')",
                "DELETE FROM base_spr WHERE value_d = '19.901'");
            Screens.Start(new[] { "ReportForm3" }, form =>
            {
                Field<TextEdit>(form, "textEdit1").EditValue = "19.901";
                Field<TextEdit>(form, "textEdit2").EditValue = "19.901";
                List<string> messages = CoreTests.Answering(() => Field<SimpleButton>(form, "acheckA4").PerformClick());
                Assert.Contains(messages, m => m.StartsWith("File not Exists."));
                Assert.Equal(new[] { "rdata" }, Field<DataSet>(form, "reportData").Tables.Cast<DataTable>().Select(t => t.TableName).ToArray());
            });
        }

        [Fact]
        public void Report3WithEmptyAccountsShowsTheDatabaseErrorAndHandsOnNoTable()
        {
            Screens.Start(new[] { "ReportForm3" }, form =>
            {
                List<string> messages = CoreTests.Answering(() => Field<SimpleButton>(form, "acheckA4").PerformClick());
                Assert.Contains(messages, m => m.Contains("acc") && m.Contains("must have its value set"));
                // No layout file 19.repx: the preview is refused with its own message.
                Assert.Contains(messages, m => m.StartsWith("File not Exists."));
                Assert.Empty(Field<DataSet>(form, "reportData").Tables);
            });
        }

        [Fact]
        public void Report3CheckButtonsAlwaysHoldOppositeStates()
        {
            Screens.Start(new[] { "ReportForm3" }, form =>
            {
                CheckButton first = Field<CheckButton>(form, "checkButton1");
                CheckButton second = Field<CheckButton>(form, "checkButton2");
                Assert.True(second.Checked);
                Assert.False(first.Checked);
                first.Checked = true;
                Assert.False(second.Checked);
                second.Checked = true;
                Assert.False(first.Checked);
            });
        }

        // ---- ReportForm13: list of open bills ----

        [Fact]
        public void Report13ReadsTheShopSettingsAndAddsNoOrderTableWhenTheOrderQueryFails()
        {
            Rows("INSERT INTO resto_settings (settings_name, settings_value) VALUES ('shop', 'Test street 1')",
                "DELETE FROM resto_settings WHERE settings_name = 'shop' AND settings_value = 'Test street 1'");
            Screens.Start(new[] { "ReportForm13" }, form =>
            {
                ImageListBoxControl list = Field<ImageListBoxControl>(form, "reportList");
                Assert.Equal(1, list.Items.Count);
                list.SelectedIndex = 0;
                Exception stop = null;
                List<string> messages = CoreTests.Answering(() => stop = Thrown(() => Field<SimpleButton>(form, "btnPreview").PerformClick()));
                // The order list's query is refused (empty bill range: a null parameter); the shop query
                // runs.
                Assert.Contains(messages, m => m.StartsWith(Messages.DatabaseErrorMessage) && m.Contains("billfrom"));
                Assert.DoesNotContain(messages, m => m.Contains("_get_user_name"));
                Assert.IsType<ArgumentException>(stop);
                Assert.Empty(Field<DataSet>(form, "reportData").Tables);
            });
        }

        [Fact]
        public void Report13ListsTheUndeliveredBilledOrdersOfTheBillRange()
        {
            Rows("INSERT INTO resto_settings (settings_name, settings_value) VALUES ('shop', 'Test street 13')",
                "DELETE FROM resto_settings WHERE settings_name = 'shop' AND settings_value = 'Test street 13'");
            Rows("INSERT INTO resto_customer (customer_id) VALUES ('c13')", "DELETE FROM resto_customer WHERE customer_id = 'c13'");
            Rows("INSERT INTO resto_orders (orders_billno, lastupdate, isdeliver, isBilled, member_id) VALUES " +
                "('B13-1', now(), false, true, 'c13'), ('B13-2', now(), true, true, 'c13'), ('B13-3', now(), false, false, 'c13'), " +
                "('B13-9', now(), false, true, 'c13')", "DELETE FROM resto_orders WHERE member_id = 'c13'");
            Screens.Start(new[] { "ReportForm13" }, form =>
            {
                Field<ImageListBoxControl>(form, "reportList").SelectedIndex = 0;
                Field<TextEdit>(form, "billFrom").EditValue = "B13-1";
                Field<TextEdit>(form, "billTo").EditValue = "B13-3";
                Field<LookUpEdit>(form, "geneFrom").EditValue = DateTime.Today;
                Field<LookUpEdit>(form, "geneTo").EditValue = DateTime.Today;
                List<string> messages = CoreTests.Answering(() => Thrown(() => Field<SimpleButton>(form, "btnPreview").PerformClick()));
                Assert.DoesNotContain(messages, m => m.StartsWith(Messages.DatabaseErrorMessage));
                DataTable orders = Field<DataSet>(form, "reportData").Tables["_order_list_report"];
                Assert.Equal(new[] { "B13-1" }, orders.Rows.Cast<DataRow>().Select(r => (string)r["orders_billno"]).ToArray());
            });
        }

        // ---- ReportForm11: kitchen reports ----

        private void Formulas(params string[] captionsInDateOrder)
        {
            string path = Path.Combine(Application.StartupPath, "Data", "abc.db");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            bool created = !File.Exists(path);
            using (var conn = new System.Data.SQLite.SQLiteConnection("Data Source=" + path))
            {
                conn.Open();
                var cmd = conn.CreateCommand();
                cmd.CommandText = "CREATE TABLE IF NOT EXISTS FormulaTable (caption text, dates integer)";
                cmd.ExecuteNonQuery();
                for (int i = 0; i < captionsInDateOrder.Length; i++)
                {
                    cmd.CommandText = "INSERT INTO FormulaTable (caption, dates) VALUES (@c, @d)";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@c", captionsInDateOrder[i]);
                    cmd.Parameters.AddWithValue("@d", 9000 + i);
                    cmd.ExecuteNonQuery();
                }
            }
            if (created)
                files.Add(path);
            formulaCleanup = () =>
            {
                using (var conn = new System.Data.SQLite.SQLiteConnection("Data Source=" + path))
                {
                    conn.Open();
                    var cmd = conn.CreateCommand();
                    cmd.CommandText = "DELETE FROM FormulaTable WHERE dates >= 9000";
                    cmd.ExecuteNonQuery();
                }
            };
        }

        private Action formulaCleanup;

        [Fact]
        public void Report11ListsTheFormulasUpToDatesInDateOrderAndHandsTheDataSetToTheDesigner()
        {
            Formulas("Beta", "Кухни пр-во. Начало", "Alpha", "zeta");
            Layout(Path.Combine("XML", "Alpha.repx"));
            try
            {
                Screens.Start(new[] { "ReportForm11" }, form =>
                {
                    ImageListBoxControl list = Field<ImageListBoxControl>(form, "reportListBox");
                    string[] shown = Enumerable.Range(0, list.Items.Count).Select(i => list.Items[i].ToString()).ToArray();
                    // caption <= 'dates': the Cyrillic kitchen captions and "zeta" sort after it.
                    Assert.Equal(new[] { "Beta", "Alpha" }, shown.Where(c => c == "Beta" || c == "Alpha" || c == "zeta" || c.StartsWith("Кухни")).ToArray());
                    list.SelectedIndex = Array.IndexOf(shown, "Alpha");
                    List<string> messages = CoreTests.Answering(() => Field<SimpleButton>(form, "buildButton").PerformClick());
                    // The header query's text is garbled ("??Report???"): the database refuses it.
                    Assert.Contains(messages, m => m.Contains("\"??\""));
                    ReportDesignerForm designer = Application.OpenForms.OfType<ReportDesignerForm>().Single();
                    Assert.EndsWith("Alpha.repx", designer.Text);
                    Assert.Same(Field<DataSet>(form, "reportDataSet"), Field<DataSet>(designer, "dataSet"));
                });
            }
            finally
            {
                formulaCleanup();
            }
        }

        [Fact]
        public void Report11PreviewHandsTheDataSetToThePreviewWindow()
        {
            Formulas("Beta");
            Layout(Path.Combine("XML", "Beta.repx"));
            try
            {
                Screens.Start(new[] { "ReportForm11" }, form =>
                {
                    ImageListBoxControl list = Field<ImageListBoxControl>(form, "reportListBox");
                    list.SelectedIndex = Enumerable.Range(0, list.Items.Count).First(i => list.Items[i].ToString() == "Beta");
                    CoreTests.Answering(() => Field<SimpleButton>(form, "refreshButton").PerformClick());
                    Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.Text == "Beta");
                });
            }
            finally
            {
                formulaCleanup();
            }
        }

        // ---- ReportForm6: stock reports by date ----

        [Fact]
        public void Report6LeavesAFailedQueryOutOfTheDataSet()
        {
            Screens.Start(new[] { "ReportForm6", "" }, form =>
            {
                ImageListBoxControl list = Field<ImageListBoxControl>(form, "imageListBoxControl1");
                Assert.Equal(2, list.Items.Count);
                list.SelectedIndex = 0;
                Exception stop = null;
                CoreTests.Answering(() => stop = Thrown(() => Field<SimpleButton>(form, "btnPrintDesign").PerformClick()));
                // The report and profile queries are hidden strings, and so are ProfileTable's columns.
                Assert.IsType<ArgumentException>(stop);
                Assert.Empty(Field<DataSet>(form, "ds").Tables);
            });
        }

        [Fact]
        public void Report6ReadsThePickedDate()
        {
            Screens.Start(new[] { "ReportForm6", "" }, form =>
            {
                Field<DateEdit>(form, "dtedDate").EditValue = new DateTime(2026, 11, 5);
                Field<ImageListBoxControl>(form, "imageListBoxControl1").SelectedIndex = 0;
                CoreTests.Answering(() => Thrown(() => Field<SimpleButton>(form, "btnPrintDesign").PerformClick()));
                Assert.Equal(new DateTime(2026, 11, 6).AddMilliseconds(-1), Field<DateTime>(form, "reportDate"));
            });
        }

        // ---- ReportForm2: daily meal sales ----

        [Fact]
        public void Report2ReadsTheServiceTimeOfTheUserAndShowOpensThePurchaseEntryBesideIt()
        {
            Rows("INSERT INTO tbl_service_time (uid, service_time_desc) VALUES ('test-st', 'Lunchtest')",
                "DELETE FROM tbl_service_time WHERE uid = 'test-st'");
            Rows("INSERT INTO tbl_currency_exchange (id, service_time) VALUES ('" + AppSettings.CurrentUser + "', 'test-st')",
                "DELETE FROM tbl_currency_exchange WHERE service_time = 'test-st'");
            Screens.Start(new[] { "ReportForm2" }, form =>
            {
                // Load read the user's service time; the rights query built around it is a hidden
                // text, so the database refuses it and the button is left as it is.
                Assert.Contains(Screens.Messages, m => m.StartsWith(Messages.DatabaseErrorMessage) && m.Contains("\"Lunchtest\""));
                Assert.True(Field<SimpleButton>(form, "btnShow").Enabled);
                // Show opens the purchase entry in the main window that holds this screen.
                CoreTests.Answering(() => Field<SimpleButton>(form, "btnShow").PerformClick());
                PurchaseEntryForm entry = Application.OpenForms.OfType<PurchaseEntryForm>().Single();
                Assert.Same(form.MdiParent, entry.MdiParent);
                Assert.IsType<EditorMainForm>(entry.MdiParent);
            });
        }

        [Fact]
        public void Report2OpensWhenTheUserHasNoServiceTime()
        {
            // No exchange row names the user's service time, so the rights query finds no row.
            Screens.Start(new[] { "ReportForm2" }, form => Assert.True(Field<SimpleButton>(form, "btnShow").Enabled));
        }

        // ---- ReportListForm: list of reports ----

        [Fact]
        public void ReportListAddOpensTheEditFormWhichClosesBackToTheList()
        {
            Screens.Start(new[] { "ReportListForm" }, form =>
            {
                CoreTests.Answering(() => Field<SimpleButton>(form, "btnAdd").PerformClick());
                RecordEditForm editor = Application.OpenForms.OfType<RecordEditForm>().Single();
                Assert.True(editor.Visible);
                // The unsaved-record question is answered without Yes or Cancel: the form closes and
                // tells the main window.
                Assert.Null(Thrown(() => CoreTests.Answering(() => editor.Close())));
                Assert.True(editor.IsDisposed);
                Assert.True(form.Visible);
            });
        }

        // ---- Screens that open from the start ----

        [Fact]
        public void Report8OpensWithAnEmptyReportListWhenTheSystemTableIsMissing()
        {
            Screens.Start(new[] { "ReportForm8" }, form =>
            {
                ImageListBoxControl list = Field<ImageListBoxControl>(form, "lstFiles");
                Assert.True(list.Visible);
                Assert.Equal(0, list.Items.Count);
            });
        }

        [Fact]
        public void ReportDesignerMenuItemsRunTheCommandsTheirCaptionsName()
        {
            using (var designer = new ReportDesignerForm("x.repx", new DataSet()))
            {
                string[] shown = new[] { "newReportWizardItem", "exitItem", "foreColorItem", "alignLeftItem", "zoomInItem" }
                    .Select(n => Field<DevExpress.XtraReports.UserDesigner.CommandBarItem>(designer, n))
                    .Select(item => item.Caption + ": " + item.Command).ToArray();
                Assert.Equal(new[] { "C&lose: Close", "Open New Report Wizard...: NewReportWizard", "Set Back Color: BackColor",
                    "Align Lefts: AlignLeft", "Zoom In: ZoomIn" }, shown);
            }
        }
    }
}

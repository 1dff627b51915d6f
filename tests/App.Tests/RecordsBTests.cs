using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Npgsql;
using Xunit;
using static App.Tests.Screens;

namespace App.Tests
{
    /// <summary>
    /// Part records-b: the browsers, lists and pickers. Screens that nothing creates start by name as
    /// the start does; the others are opened over the main window the way their creator opens them.
    /// The connection is handed on as the server picker does (SettingsStore.Current); every test
    /// makes and removes its own rows.
    /// </summary>
    public class RecordsBTests : IDisposable
    {
        private const string Conn = "Server=127.0.0.1;Port=5432;Database=appdb;User Id=appuser;Password=apppass";
        private readonly List<string> cleanup = new List<string>();
        private readonly string savedUser = AppSettings.CurrentUser;

        public RecordsBTests()
        {
            PostgresDatabase database = new PostgresDatabase("appdb", "appuser", "apppass", "127.0.0.1", 5432, false);
            database.Open2();
            SettingsStore.Current = database;
        }

        public void Dispose()
        {
            foreach (string sql in cleanup)
                Sql(sql);
            AppSettings.CurrentUser = savedUser;
        }

        private static void Sql(string sql, params object[] pairs)
        {
            using (var conn = new NpgsqlConnection(Conn))
            {
                conn.Open();
                using (var cmd = new NpgsqlCommand(sql, conn))
                {
                    for (int i = 0; i < pairs.Length; i += 2)
                        cmd.Parameters.AddWithValue((string)pairs[i], pairs[i + 1]);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private static void Call(object owner, string name)
        {
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        /// <summary>
        /// Runs show (which opens a dialog) while message boxes are answered with answer and their
        /// texts kept; once a window of type T is up, act gets it, then it is closed if still open.
        /// Other dialogs that open on top are closed and their types kept in opened.
        /// </summary>
        private static List<string> Modal<T>(Action show, Action<T> act, DialogResult answer = DialogResult.OK,
            List<string> opened = null) where T : Form
        {
            var texts = new List<string>();
            bool acted = false;
            Exception failure = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!open.Visible)
                            continue;
                        if (open.GetType().Name == "MessageBoxForm")
                        {
                            FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                            texts.Add(text != null ? (string)text.GetValue(open) : open.Text);
                            open.DialogResult = answer;
                            return;
                        }
                        if (acted && open.Modal && !(open is T) && opened != null)
                        {
                            opened.Add(open.GetType().Name);
                            open.Close();
                            return;
                        }
                    }
                    if (acted)
                        return;
                    T target = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                    if (target == null)
                        return;
                    acted = true;
                    try { act(target); }
                    catch (Exception ex) { failure = ex; }
                    if (!target.IsDisposed && target.Visible)
                        target.Close();
                };
                timer.Start();
                show();
            }
            if (failure != null)
                throw new Exception("acting on the window failed", failure);
            Assert.True(acted, typeof(T).Name + " did not open");
            return texts;
        }

        /// <summary>Starts the program with its main window and runs act over it.</summary>
        private static void OverMainWindow(Action act)
        {
            Screens.Start(new string[0], main => act());
        }

        private static int RowOf(GridControl grid, string column, string value)
        {
            DataTable table = (DataTable)grid.DataSource;
            for (int i = 0; i < table.Rows.Count; i++)
                if (Convert.ToString(table.Rows[i][column]) == value)
                    return i;
            return -1;
        }

        // ---- RecordListForm2 (nothing creates it) ------------------------------------------------

        [Fact]
        public void RecordListForm2OpensFromTheStartWithItsButtonsAndStopsAtItsHiddenQueries()
        {
            Screens.Start(new[] { "RecordListForm2" }, form =>
            {
                Assert.IsType<RecordListForm2>(form);
                // Add, edit, delete and close stay enabled: the rights query is a hidden text.
                Assert.True(Field<SimpleButton>(form, "addButton").Enabled);
                Assert.True(Field<SimpleButton>(form, "editButton").Enabled);
                Assert.True(Field<SimpleButton>(form, "deleteButton").Enabled);
                Assert.True(Field<SimpleButton>(form, "closeButton").Visible);
                Assert.Equal(3, Field<GridView>(form, "gridView").Columns.Count);
            });
            // The rights query is the user number between two hidden texts: the server refuses it.
            Assert.Contains(Screens.Messages, m => m.Contains("syntax error at or near \"1\""));
        }

        [Fact]
        public void RecordListForm2EditWithNoRowChosenOpensNothing()
        {
            int before = 0, after = 0;
            Screens.Start(new[] { "RecordListForm2" }, form =>
            {
                before = Application.OpenForms.Count;
                // An editor would open as a dialog and hold the click until closed.
                Field<SimpleButton>(form, "editButton").PerformClick();
                after = Application.OpenForms.Count;
            });
            Assert.Equal(before, after);
        }

        [Fact]
        public void RecordListForm2AddOpensTheEntryEditorAsADialog()
        {
            bool shown = false;
            Screens.Start(new[] { "RecordListForm2" }, form =>
            {
                Modal<EntryEditForm>(() => Field<SimpleButton>(form, "addButton").PerformClick(), editor => shown = editor.Modal);
            });
            Assert.True(shown);
        }

        // ---- RecordListForm4 (nothing creates it) ------------------------------------------------

        [Fact]
        public void RecordListForm4DeleteWithNoRowChosenIsRefusedBeforeAnyQuestion()
        {
            int before = 0, after = 0;
            Screens.Start(new[] { "RecordListForm4" }, form =>
            {
                Assert.True(Field<SimpleButton>(form, "posBtn_delete").Enabled);
                before = Screens.Messages.Count;
                Field<SimpleButton>(form, "posBtn_delete").PerformClick();
                after = Screens.Messages.Count;
            });
            // No row gives an empty id, which is the protected entry's id (a hidden text, empty
            // here): the refusal comes alone, without the yes/no question or the delete.
            Assert.Equal(before + 1, after);
        }

        // ---- RecordEditorForm4 (nothing creates it) ----------------------------------------------

        [Fact]
        public void RecordEditorForm4OpensLockedAndEditUnlocksTheGrids()
        {
            Screens.Start(new[] { "RecordEditorForm4" }, form =>
            {
                GridControl roles = Field<GridControl>(form, "roleDataGridView");
                SimpleButton edit = Field<SimpleButton>(form, "butEdit");
                Assert.False(roles.Enabled);
                Assert.False(Field<SimpleButton>(form, "butSave").Enabled);
                Assert.True(edit.Enabled);

                edit.PerformClick();

                Assert.True(roles.Enabled);
                Assert.True(Field<GridControl>(form, "roleSlipDataGridView").Enabled);
                Assert.True(Field<SimpleButton>(form, "butSave").Enabled);
                Assert.True(Field<LookUpEdit>(form, "lookUpEditRole").Enabled);
                Assert.False(edit.Enabled);
                // With edits pending, closing asks whether to save first (answered neither yes nor
                // cancel, the close goes ahead).
                int before = Screens.Messages.Count;
                form.Close();
                Assert.Equal(before + 1, Screens.Messages.Count);
                Assert.True(form.IsDisposed || !form.Visible);
            });
        }

        // ---- LookupPickerForm (TransactionForm opens it on F2) -----------------------------------

        private string Suppliers()
        {
            string tag = "rb" + Guid.NewGuid().ToString("N").Substring(0, 8);
            DateTime now = DateTime.Now;
            // The list joins revisions on their time alone, so each run takes times of its own.
            DateTime thisMonth = new DateTime(now.Year, now.Month, 1).AddSeconds(new Random().Next(3600)).AddMilliseconds(new Random().Next(1000));
            Sql("INSERT INTO retail.ms_user (user_id, user_nm) VALUES (900001, 'clerk')");
            cleanup.Add("DELETE FROM retail.ms_user WHERE user_id = 900001");
            cleanup.Add("DELETE FROM retail.ms_supplier WHERE supplier_cd LIKE '" + tag + "%'");
            // A: two revisions this month, the later one counts. B: inactive, this month.
            // C: last year only, out of the default period; its name starts with its code.
            Sql("INSERT INTO retail.ms_supplier (supplier_cd, supplier_nm, supplier_addr1, product_brand_nm, top_cd, status_id, user_id, update_dt) VALUES " +
                "(@a, 'ALPHA OLD', 'x', 'brand0', 'T30', 0, 900001, @t1), (@a, 'ALPHA', 'x', 'brand1', 'T45', 0, 900001, @t2), " +
                "(@b, 'BETA', 'y', 'brand2', NULL, 1, 900001, @t3), (@c, @cn, 'z', 'brand3', 'T10', 0, 900001, @t4)",
                "@a", tag + "a", "@b", tag + "b", "@c", tag + "c", "@cn", (tag + "c GAMMA").ToUpper(),
                "@t1", thisMonth.AddHours(1), "@t2", thisMonth.AddHours(2).AddMinutes(7), "@t3", thisMonth.AddHours(3).AddMinutes(11),
                "@t4", thisMonth.AddYears(-1));
            return tag;
        }

        /// <summary>Opens the picker over the main window as TransactionForm's F2 does.</summary>
        private static List<string> Picker(Action<LookupPickerForm, TransactionForm> act)
        {
            List<string> texts = null;
            // TransactionForm reads its default currency from a file beside the program.
            string currency = OrdersTests.WriteCurrencyFile();
            string level = "rcb-" + Guid.NewGuid().ToString("N").Substring(0, 10);
            OrdersTests.GiveTransactionRights(level);
            try
            {
            OverMainWindow(() =>
            {
                TransactionForm transaction = null;
                CoreTests.Answering(() => transaction = new TransactionForm());
                texts = Modal<LookupPickerForm>(() =>
                {
                    LookupPickerForm picker = new LookupPickerForm();
                    picker.Selection = transaction;
                    picker.ShowDialog();
                }, picker => act(picker, transaction));
            });
            }
            finally
            {
                OrdersTests.RemoveTransactionRights(level);
                System.IO.File.Delete(currency);
            }
            return texts;
        }

        private static string[] Codes(LookupPickerForm picker, string tag)
        {
            DataTable table = (DataTable)Field<GridControl>(picker, "gridControl1").DataSource;
            return table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["kode_supplier"]))
                .Where(c => c.StartsWith(tag)).OrderBy(c => c).ToArray();
        }

        [Fact]
        public void LookupPickerFormListsTheInactiveSuppliersOfThisMonthAtFirst()
        {
            string tag = Suppliers();
            Picker((picker, transaction) =>
            {
                GridControl grid = Field<GridControl>(picker, "gridControl1");
                Assert.Equal(new[] { tag + "b" }, Codes(picker, tag));
                DataRow beta = ((DataTable)grid.DataSource).Rows[RowOf(grid, "kode_supplier", tag + "b")];
                Assert.Equal("BETA", beta["nama_supplier"]);
                Assert.Equal("-", beta["top_cd"]);
                Assert.Equal("Tdk Aktif", beta["status"]);
                Assert.Equal("clerk", beta["user_nm"]);
            });
        }

        [Fact]
        public void LookupPickerFormActiveStatusListsTheLatestRevisionOnly()
        {
            string tag = Suppliers();
            Picker((picker, transaction) =>
            {
                ComboBoxEdit status = Field<ComboBoxEdit>(picker, "lufStatus");
                status.SelectedIndex = status.Properties.Items.IndexOf("Aktif");
                Assert.Equal(new[] { tag + "a" }, Codes(picker, tag));
                GridControl grid = Field<GridControl>(picker, "gridControl1");
                DataRow alpha = ((DataTable)grid.DataSource).Rows[RowOf(grid, "kode_supplier", tag + "a")];
                Assert.Equal("ALPHA", alpha["nama_supplier"]);
                Assert.Equal(DBNull.Value, alpha["status"]);
            });
        }

        [Fact]
        public void LookupPickerFormChosenVendorFiltersByNamePrefixAndSwitchesOffTheOtherFilters()
        {
            string tag = Suppliers();
            Picker((picker, transaction) =>
            {
                SearchLookUpEdit vendor = Field<SearchLookUpEdit>(picker, "cboVendor");
                // The vendor list shows codes; the filter matches codes starting with that text, so
                // last year's supplier is found, period or not.
                vendor.EditValue = tag + "c";
                Assert.Equal(new[] { tag + "c" }, Codes(picker, tag));
                Assert.False(Field<ComboBoxEdit>(picker, "lufStatus").Enabled);
                Assert.False(Field<DateEdit>(picker, "dteFrom").Enabled);
                vendor.EditValue = tag + "a";
                Assert.Equal(new[] { tag + "a" }, Codes(picker, tag));
                vendor.EditValue = null;
                Assert.True(Field<DateEdit>(picker, "dteTo").Enabled);
                Assert.Equal(new[] { tag + "b" }, Codes(picker, tag));
            });
        }

        [Fact]
        public void LookupPickerFormChooseHandsTheSupplierBackToTheTransaction()
        {
            string tag = Suppliers();
            bool closed = false;
            TransactionForm caller = null;
            Picker((picker, transaction) =>
            {
                caller = transaction;
                ComboBoxEdit status = Field<ComboBoxEdit>(picker, "lufStatus");
                status.SelectedIndex = status.Properties.Items.IndexOf("Aktif");
                GridControl grid = Field<GridControl>(picker, "gridControl1");
                Field<GridView>(picker, "pbView_Small").FocusedRowHandle = RowOf(grid, "kode_supplier", tag + "a");
                Field<SimpleButton>(picker, "btnPilih").PerformClick();
                closed = !picker.Visible;
            });
            Assert.True(closed);
            Assert.Equal(tag + "a", caller.GetPendingCode());
            Assert.Equal("ALPHA", caller.GetType().GetField("pendingDescription", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(caller));
            Assert.Equal("brand1", caller.GetType().GetField("pendingPrice", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(caller));
            Assert.Equal("T45", caller.GetType().GetField("pendingAmount", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(caller));
        }

        [Fact]
        public void LookupPickerFormChooseOnAnEmptyListStaysOpenAndHandsNothingBack()
        {
            string tag = Suppliers();
            bool open = false;
            TransactionForm caller = null;
            Picker((picker, transaction) =>
            {
                caller = transaction;
                // A period without any supplier revision lists nothing.
                Field<DateEdit>(picker, "dteFrom").EditValue = new DateTime(1990, 1, 1);
                Field<DateEdit>(picker, "dteTo").EditValue = new DateTime(1990, 1, 31);
                Assert.Empty(Codes(picker, tag));
                Field<SimpleButton>(picker, "btnPilih").PerformClick();
                open = picker.Visible;
            });
            Assert.True(open);
            // The picker cleared the caller's pending values when it loaded.
            Assert.Null(caller.GetPendingCode());
        }

        // ---- RecordPickerForm2 (ReportHelper opens it as a picker) -------------------------------

        private string Trips()
        {
            int code = 880000 + new Random().Next(9999);
            cleanup.Add("DELETE FROM manflete WHERE fletecod = " + code);
            cleanup.Add("DELETE FROM in_cstprvl WHERE cstprvcod = 'rbT" + code + "'");
            Sql("INSERT INTO in_cstprvl (cstprvcod, cstprvnom) VALUES (@c, 'Carrier One')", "@c", "rbT" + code);
            Sql("INSERT INTO manflete (fletecod, fletefec, tcod, cstprvcod, finroutacod) VALUES (@f, CURRENT_DATE, @c, @c, 'R1')",
                "@f", code, "@c", "rbT" + code);
            return code.ToString();
        }

        [Fact]
        public void RecordPickerForm2ListsTheTripsAndChoosingOneHandsItsCodeBack()
        {
            string code = Trips();
            int result = 0;
            string chosen = null;
            OverMainWindow(() =>
            {
                RecordPickerForm2 picker = null;
                Modal<RecordPickerForm2>(() =>
                {
                    picker = new RecordPickerForm2();
                    result = picker.ShowPicker();
                }, form =>
                {
                    GridControl grid = Field<GridControl>(form, "grid");
                    int row = RowOf(grid, "fletecod", code);
                    Assert.True(row >= 0);
                    Assert.Equal("Carrier One", ((DataTable)grid.DataSource).Rows[row]["cstprvnom"]);
                    Field<GridView>(form, "gridView").ClearSelection();
                    Field<GridView>(form, "gridView").SelectRow(row);
                    Field<SimpleButton>(form, "selectButton").PerformClick();
                });
                chosen = picker.GetSelection();
            });
            Assert.Equal(1, result);
            Assert.Equal(code, chosen);
        }

        [Fact]
        public void RecordPickerForm2GuideCheckOfTheUsersTripAppliesTheOtherGuidesOfItsRoute()
        {
            // The user's code names a trip; a guide of another trip on its route is not yet in the
            // yard, so the new dispatch button is switched off.
            string user = AppSettings.CurrentUser;
            AppSettings.CurrentUser = Trips();
            int other = int.Parse(AppSettings.CurrentUser) + 1;
            cleanup.Add("DELETE FROM manfleteguia WHERE fletecod = " + other);
            Sql("INSERT INTO manfleteguia (fletecod, finroutacod, manfleteguiapatio, manfleteguiaoe) VALUES (@f, 'R1', false, true)", "@f", other);
            bool dispatch = true;
            try
            {
                OverMainWindow(() =>
                {
                    // The check runs when the picker is made, before it is shown.
                    using (var picker = new RecordPickerForm2())
                        dispatch = Field<SimpleButton>(picker, "newDispatchButton").Enabled;
                });
            }
            finally { AppSettings.CurrentUser = user; }
            Assert.DoesNotContain(Screens.Messages, t => t.Contains("syntax error"));
            Assert.False(dispatch);
        }

        // ---- ReportHelper ------------------------------------------------------------------------

        [Fact]
        public void ReportHelperReportOfAMissingLayoutFileSaysSoAndOpensNothing()
        {
            var opened = new List<string>();
            List<string> texts = CoreTests.Answering(() =>
            {
                ReportHelper.ShowReportPreview("/nonexistent/rb.repx", new DataSet());
                ReportHelper.PrintReportDirect("/nonexistent/rb.repx", new DataSet());
                ReportHelper.OpenReportForm("/nonexistent/rb.repx", new DataSet());
            });
            Assert.Equal(3, texts.Count);
            Assert.All(texts, t => Assert.StartsWith("File not Exists./nonexistent/rb.repx", t));
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is ReportDesignerForm);
        }

        [Fact]
        public void ReportHelperLeavesTheFieldAsItWasForAnUnknownKeyAndForTypedText()
        {
            var helper = new ReportHelper();
            var field = new TextEdit { EditValue = "kept" };
            helper.SetEditValueByCode(field, "billfrom");
            Assert.Equal("kept", field.EditValue);
            field.Text = "12";
            helper.SetEditValueFromText(field);
            Assert.Equal("12", field.EditValue);
        }

        [Fact]
        public void ReportHelperHiddenCodeKeyOpensTheRecordBrowserPickerAndACancelClearsTheField()
        {
            var field = new TextEdit { EditValue = "old" };
            OverMainWindow(() =>
            {
                // The callers pass the key through the hidden table: empty, so the first branch.
                Modal<RecordBrowserForm4>(() => new ReportHelper().SetEditValueByCode(field, StringTable.Get(-3955684)),
                    browser => Assert.True(browser.Modal));
            });
            Assert.Equal(string.Empty, field.EditValue);
        }
    }
}

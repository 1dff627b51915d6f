using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Npgsql;
using Xunit;
using static App.Tests.Screens;

namespace App.Tests
{
    /// <summary>
    /// Reports B: the date-range, account-statement and report-list screens, started by name as the
    /// start does (the start opens the database from the settings).
    /// </summary>
    public class ReportsBTests
    {
        private static readonly DateTime From = new DateTime(2026, 11, 1);
        private static readonly DateTime To = new DateTime(2026, 11, 30, 23, 59, 59);

        // ---- the jobs ----

        [Fact]
        public void DateRangeReport_Pdf_HandsHistoryAndChosenPeriodToTheReport()
        {
            using (Layout("/Comenda.cs"))
            {
                DataSet handed = null;
                Start("DateRangeReportForm", form =>
                {
                    Field<DateEdit>(form, "dateFromEdit").EditValue = From;
                    Field<DateEdit>(form, "dateToEdit").EditValue = To;
                    Click(Field<SimpleButton>(form, "pdfButton"));
                    handed = PreviewData("Comenda");
                });
                Assert.NotNull(handed);
                Assert.Equal(3, handed.Tables.Count);
                Assert.Equal("Wygenerowano Comenda z okresu: 01.11.2026 do 30.11.2026",
                    handed.Tables["zakres_czasowy"].Rows[0]["zakres_dat"]);
            }
        }

        [Fact]
        public void DateRangeReport4_Sale_HandsSettingsAndPeriodToTheReport()
        {
            Sql("INSERT INTO sys_settings (name, value) VALUES ('rb-test-firm', 'Demo LLC')");
            try
            {
                using (Layout("\\Reports\\rpt_w_sale.repx"))
                {
                    DataSet handed = null;
                    Start("DateRangeReportForm4", form =>
                    {
                        Field<DateEdit>(form, "tiDate").EditValue = From;
                        Field<DateEdit>(form, "tiTanDate").EditValue = To;
                        Click(Field<SimpleButton>(form, "btnSale"));
                        handed = PreviewData("rpt_w_sale");
                    });
                    Assert.NotNull(handed);
                    Assert.Equal("Liste oo 2026-11-01 Ektei 2026-11-30", handed.Tables["tbl_description"].Rows[0]["name"]);
                    Assert.Contains(handed.Tables[1].Rows.Cast<DataRow>(), r => r[0] as string == "rb-test-firm" && r[1] as string == "Demo LLC");
                }
            }
            finally
            {
                Sql("DELETE FROM sys_settings WHERE name = 'rb-test-firm'");
            }
        }

        [Fact]
        public void AccountStatement_ListsOpeningBalanceThenRunningBalance()
        {
            AddAccount();
            try
            {
                DataTable rows = null;
                object opening = null, closing = null;
                Start("ReportForm23", form =>
                {
                    Field<DateEdit>(form, "dateEdit1").EditValue = new DateTime(2026, 12, 1);
                    Field<DateEdit>(form, "dateEdit2").EditValue = new DateTime(2026, 12, 31);
                    Field<LookUpEdit>(form, "uCariAdi").EditValue = "9901";
                    rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "_urunGc").DataSource;
                    opening = Field<TextEdit>(form, "uBorcTop").EditValue;
                    closing = Field<TextEdit>(form, "uOdemeTop").EditValue;
                });
                Assert.Equal(new[] { "Devir", "sale", "payment" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["Aciklama"]));
                Assert.Equal(new[] { 100d, 140d, 115d }, rows.Rows.Cast<DataRow>().Select(r => (double)r["Bakiye"]));
                Assert.Equal(100d, Convert.ToDouble(opening));
                Assert.Equal(115d, Convert.ToDouble(closing));
            }
            finally
            {
                RemoveAccount();
            }
        }

        [Fact]
        public void WordReportList_ComesFromTheLocalReportTable()
        {
            using (LocalDatabase(
                "CREATE TABLE IF NOT EXISTS report_list (report_name text, title_name text, menu_name text)",
                "INSERT INTO report_list VALUES ('rb words', NULL, ' and t.idproduct NOT IN (0)'), ('rb other', NULL, 'other menu')"))
            {
                List<string> reports = null;
                Start("ReportForm19", form => reports = Items(Field<ImageListBoxControl>(form, "image_ListBoxControlFR")));
                Assert.Equal(new[] { "rb words" }, reports.Where(n => n.StartsWith("rb ")));
            }
        }

        // ---- the rules and error paths they rest on ----

        [Fact]
        public void AccountStatement_PrintWithoutAnAccount_AsksForOneAndHandsNothingOn()
        {
            bool previewed = true;
            Start("ReportForm23", form =>
            {
                Click(Field<SimpleButton>(form, "btnHesapDokumu"));
                previewed = Application.OpenForms.Cast<Form>().Any(f => f.GetType() == typeof(Form));
            });
            Assert.False(previewed);
            Assert.Contains("Lütfen bir cari seçiniz.", Screens.Messages);
        }

        [Fact]
        public void ItemCard_WithoutAnItemCode_ShowsTheNoticeAndQueriesNothing()
        {
            bool previewed = true;
            Start("DateRangeReportForm2", form =>
            {
                Screens.Messages.Clear();
                Click(Field<SimpleButton>(form, "btnDialog"));
                previewed = Application.OpenForms.Cast<Form>().Any(f => f.GetType() == typeof(Form) || f is ReportDesignerForm);
            });
            Assert.False(previewed);
            // The notice's text is a hidden string (empty).
            Assert.Equal(new[] { "" }, Screens.Messages);
        }

        [Fact]
        public void AccountStatement_BalanceBeforeTheRangeIsTheOpeningRow_AndRangeEndsAreIncluded()
        {
            AddAccount();
            try
            {
                DataTable rows = null;
                Start("ReportForm23", form =>
                {
                    // The range starts on the day of the sale: that row is a movement, not part of
                    // the opening balance; the range ends on the day of the payment.
                    Field<DateEdit>(form, "dateEdit1").EditValue = new DateTime(2026, 12, 3);
                    Field<DateEdit>(form, "dateEdit2").EditValue = new DateTime(2026, 12, 10);
                    Field<LookUpEdit>(form, "uCariAdi").EditValue = "9901";
                    rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "_urunGc").DataSource;
                });
                Assert.Equal(new[] { 100d, 140d, 115d }, rows.Rows.Cast<DataRow>().Select(r => (double)r["Bakiye"]));
            }
            finally
            {
                RemoveAccount();
            }
        }

        [Fact]
        public void AccountStatement_UnknownAccount_ShowsOnlyAZeroOpeningRow()
        {
            DataTable rows = null;
            Start("ReportForm23", form =>
            {
                Field<LookUpEdit>(form, "uCariAdi").EditValue = "rb-none";
                rows = (DataTable)Field<DevExpress.XtraGrid.GridControl>(form, "_urunGc").DataSource;
            });
            Assert.Single(rows.Rows);
            Assert.Equal(0d, (double)rows.Rows[0]["Bakiye"]);
        }

        [Fact]
        public void MissingReportLayout_IsReportedAndNothingIsPreviewed()
        {
            bool previewed = true;
            Start("DateRangeReportForm4", form =>
            {
                Click(Field<SimpleButton>(form, "btnSale"));
                previewed = Application.OpenForms.Cast<Form>().Any(f => f.GetType() == typeof(Form));
            });
            Assert.False(previewed);
            Assert.Contains(Screens.Messages, m => m.StartsWith("File not Exists.") && m.Contains("rpt_w_sale.repx"));
        }

        [Fact]
        public void ItemReportOrder_FollowsTheChosenColumnAndDirection()
        {
            Connect();
            using (LocalDatabase())
            using (ReportForm25 form = new ReportForm25())
            {
                // The screen's Load stops at a hidden column name, so the order rule is read from the
                // form as its constructor builds it.
                Field<ComboBoxEdit>(form, "cbOrderBy").EditValue = "Order A";
                Assert.Equal(" order by order_column_1 asc", Call<string>(form, "BuildOrderClause"));
                Field<CheckButton>(form, "btnOrderDesc").Checked = true;
                Field<ComboBoxEdit>(form, "cbOrderBy").EditValue = "Order B";
                Assert.Equal(" order by order_column_2 desc", Call<string>(form, "BuildOrderClause"));
                Field<ComboBoxEdit>(form, "cbOrderBy").EditValue = "Order D";
                Assert.Equal(" order by order_column_4 desc", Call<string>(form, "BuildOrderClause"));
            }
        }

        // ---- helpers ----

        private static void Start(string formName, Action<Form> act)
        {
            Screens.Start(new[] { formName }, act);
        }

        /// <summary>Opens the database as ServerPickerForm.OpenSelectedDatabase does (for a form built without the start).</summary>
        private static void Connect()
        {
            if (SettingsStore.Current != null && SettingsStore.Current.GetConnection() != null
                && SettingsStore.Current.GetConnection().State == ConnectionState.Open)
                return;
            PostgresDatabase database = new PostgresDatabase("", AppSettings.UserName, AppSettings.DatabasePassword,
                AppSettings.DatabaseHost, AppSettings.DatabasePort);
            Assert.Equal(0, database.Open2());
            SettingsStore.Current = database;
        }

        /// <summary>
        /// Clicks the button while answering, with OK, the message boxes it shows (kept in
        /// Screens.Messages), as Screens.Start does before the window opens.
        /// </summary>
        private static void Click(Button button)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!open.Visible || open.GetType().Name != "MessageBoxForm")
                        continue;
                    FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Screens.Messages.Add(text != null ? (string)text.GetValue(open) : open.Text);
                    open.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            try { button.PerformClick(); }
            finally { timer.Dispose(); }
        }

        private static T Call<T>(object owner, string name)
        {
            return (T)owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, null);
        }

        private static List<string> Items(ImageListBoxControl list)
        {
            List<string> names = new List<string>();
            for (int i = 0; i < list.Items.Count; i++)
                names.Add(list.Items[i].ToString());
            return names;
        }

        /// <summary>The data set handed to the report whose preview window has this title.</summary>
        private static DataSet PreviewData(string title)
        {
            Form preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == typeof(Form) && f.Text == title);
            if (preview == null)
                return null;
            DataGridView grid = preview.Controls.OfType<DataGridView>().Single();
            return grid.DataSource is DataTable table ? table.DataSet : grid.DataSource as DataSet;
        }

        private static void Sql(string sql)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(SettingsStoreConnectionString()))
            {
                connection.Open();
                using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
                    command.ExecuteNonQuery();
            }
        }

        private static string SettingsStoreConnectionString()
        {
            return string.Format("Server={0};User id={1};Password={2};Database={3};Port={4}", AppSettings.DatabaseHost,
                AppSettings.UserName, AppSettings.DatabasePassword, AppSettings.DatabaseNamePrefix, AppSettings.DatabasePort);
        }

        private static void AddAccount()
        {
            RemoveAccount();
            Sql("INSERT INTO CARI_DVZ_ISLEMLER VALUES " +
                "('Tütün Dışı A.Fiyatı', 100, '2026-11-20', '9901', '20.11.2026', 'opening sale', '2026-11-20', 100, 0), " +
                "('Tütün Dışı A.Fiyatı', 40, '2026-12-03', '9901', '03.12.2026', 'sale', '2026-12-03', 40, 0), " +
                "('Ödeme', 25, '2026-12-10', '9901', '10.12.2026', 'payment', '2026-12-10', 0, 25), " +
                "('Tütün Dışı A.Fiyatı', 70, '2027-01-05', '9901', '05.01.2027', 'later sale', '2027-01-05', 70, 0)");
            Sql("INSERT INTO URUN_CARI_TANIMLARI VALUES ('9901', 'Demo Ticaret')");
        }

        private static void RemoveAccount()
        {
            Sql("DELETE FROM CARI_DVZ_ISLEMLER WHERE CARI_REF_CODE = '9901'");
            Sql("DELETE FROM URUN_CARI_TANIMLARI WHERE CARI_REF_CODE = '9901'");
        }

        private static string StartupPath(string relative)
        {
            return Path.Combine(Application.StartupPath, relative.Replace('\\', '/').TrimStart('/'));
        }

        /// <summary>A placeholder report layout where the screen looks for it; removed on dispose.</summary>
        private static IDisposable Layout(string relative)
        {
            string path = StartupPath(relative);
            string folder = Path.GetDirectoryName(path);
            bool newFolder = !Directory.Exists(folder);
            Directory.CreateDirectory(folder);
            File.WriteAllText(path, "<layout/>");
            return new Cleanup(() =>
            {
                File.Delete(path);
                if (newFolder)
                    Directory.Delete(folder);
            });
        }

        /// <summary>
        /// The local SQLite file of Database.Connect (StartupPath\Data\abc.db) with the given
        /// statements run; rows starting with "rb " are removed again, and a file made here is removed.
        /// </summary>
        private static IDisposable LocalDatabase(params string[] statements)
        {
            string path = StartupPath("Data/abc.db");
            bool newFile = !File.Exists(path);
            bool newFolder = !Directory.Exists(Path.GetDirectoryName(path));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            Local(path, statements);
            return new Cleanup(() =>
            {
                if (newFile)
                {
                    SQLiteConnection.ClearAllPools();
                    File.Delete(path);
                    if (newFolder)
                        Directory.Delete(Path.GetDirectoryName(path));
                }
                else
                {
                    Local(path, "DELETE FROM report_list WHERE report_name LIKE 'rb %'");
                }
            });
        }

        private static void Local(string path, params string[] statements)
        {
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=" + path))
            {
                connection.Open();
                foreach (string statement in statements)
                {
                    using (SQLiteCommand command = new SQLiteCommand(statement, connection))
                    {
                        try { command.ExecuteNonQuery(); }
                        catch (SQLiteException) when (statement.StartsWith("DELETE")) { }
                    }
                }
            }
        }

        private sealed class Cleanup : IDisposable
        {
            private readonly Action action;
            public Cleanup(Action action) { this.action = action; }
            public void Dispose() { action(); }
        }
    }
}

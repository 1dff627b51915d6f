using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static App.Tests.Screens;

namespace App.Tests
{
    /// <summary>
    /// The transfer part's jobs: the backup restore (ImportForm), the catalog import from a CSV or
    /// sheet (ImportForm2) and from an Access table (TableImportForm), the database backups
    /// (ExportForm, ExportForm3), the stock card (DataTransferForm), the settings screen
    /// (BrowserForm) and the database list (ScriptListForm), each run through the program's own
    /// classes on input the test makes. Most of their statements, tool paths and message texts
    /// are hidden strings; the tests take the checks and paths the code runs up to there.
    /// </summary>
    public class TransferTests
    {
        private static void SetField(object owner, string name, object value)
        {
            FieldInfo field = owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            Assert.NotNull(field);
            field.SetValue(owner, value);
        }

        private static void Click(Form form, string button)
        {
            Field<SimpleButton>(form, button).PerformClick();
        }

        /// <summary>Lets the window's own work (worker threads that Invoke back) run until done is true.</summary>
        private static void WaitFor(Func<bool> done, int seconds = 15)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(clock.Elapsed.TotalSeconds < seconds, "the job did not end in time");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Answers the question boxes (Yes/No) shown while it lives, with Yes or No; Screens answers
        /// the others with OK, which a box without an OK or Cancel button does not take.
        /// </summary>
        private sealed class Replies : IDisposable
        {
            public readonly List<string> Questions = new List<string>();
            private readonly Timer timer = new Timer { Interval = 50 };

            public Replies(bool yes)
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in new List<Form>(Application.OpenForms.Cast<Form>()))
                    {
                        if (!open.Visible || open.GetType().Name != "MessageBoxForm")
                            continue;
                        MessageBoxButtons kind = Field<MessageBoxButtons>(open, "msgbox_buttons");
                        if (kind != MessageBoxButtons.YesNo && kind != MessageBoxButtons.YesNoCancel)
                            continue;
                        Button[] buttons = Field<Button[]>(open, "buttons");
                        Questions.Add(Field<string>(open, "msgbox_text"));
                        (yes ? buttons[0] : buttons[1]).PerformClick();
                        return;
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        private static string TempFile(string extension, string content)
        {
            string path = Path.Combine(Path.GetTempPath(), "transfer-" + Guid.NewGuid().ToString("N") + extension);
            File.WriteAllText(path, content);
            return path;
        }

        // ---- ImportForm: restore a backup file into a database of the server ----

        // The restore itself (a target that opens) goes on to set an environment variable whose
        // name is a hidden string: SetEnvironmentVariable("") throws on the worker thread, which
        // ends the process, so it is run by hand only (see the notes), not here.

        [Fact]
        public void RestoreAsksFirstAndANoStartsNothing()
        {
            string backup = TempFile(".s2", "-- a backup the restore tool reads\n");
            try
            {
                using (Replies replies = new Replies(false))
                Screens.Start(new[] { "ImportForm" }, form =>
                {
                    Field<TextEdit>(form, "fileEditor").Text = backup;
                    Field<ComboBoxEdit>(form, "cbUpdateList").EditValue = "_target";
                    Click(form, "btnOK");
                    // The question names the target and the file; No leaves the form as it was.
                    Assert.Single(replies.Questions);
                    Assert.Contains("_target", replies.Questions[0]);
                    Assert.Contains(backup, replies.Questions[0]);
                    Assert.False(Field<bool>(form, "m_bRunning"));
                    Assert.Null(Field<System.Threading.Thread>(form, "m_updateThread"));
                    Assert.True(Field<SimpleButton>(form, "btnOK").Enabled);
                });
            }
            finally
            {
                File.Delete(backup);
            }
        }

        [Fact]
        public void RestoreNeedsAFileAndATargetAndStopsOnATargetItCannotOpen()
        {
            bool imported = AppSettings.DataImported;
            try
            {
                AppSettings.DataImported = false;
                using (new Replies(true))
                Screens.Start(new[] { "ImportForm" }, form =>
                {
                    // No file: refused before anything is asked.
                    Field<TextEdit>(form, "fileEditor").Text = "  ";
                    int before = Screens.Messages.Count;
                    Click(form, "btnOK");
                    WaitFor(() => Screens.Messages.Count > before);
                    Assert.True(Field<SimpleButton>(form, "btnOK").Enabled);
                    Assert.False(Field<bool>(form, "m_bRunning"));

                    // No target: refused with its own message.
                    Field<TextEdit>(form, "fileEditor").Text = "/tmp/none.s2";
                    Field<ComboBoxEdit>(form, "cbUpdateList").EditValue = null;
                    Field<ComboBoxEdit>(form, "cbUpdateList").Text = "";
                    Click(form, "btnOK");
                    WaitFor(() => Screens.Messages.Contains("[*]对不起，请选择POS编号"));

                    // A database the server does not have: the worker reports the failure.
                    Field<ComboBoxEdit>(form, "cbUpdateList").EditValue = "no_such_db_" + Guid.NewGuid().ToString("N");
                    Click(form, "btnOK");
                    WaitFor(() => Field<SimpleButton>(form, "btnViewLog").Visible);
                    Assert.Contains(Screens.Messages, m => m.Contains("3D000"));
                    Assert.False(Field<bool>(form, "applyFinished"));
                    Assert.True(Field<SimpleButton>(form, "btnOK").Enabled);
                });
                Assert.False(AppSettings.DataImported);
            }
            finally
            {
                AppSettings.DataImported = imported;
            }
        }

        // ---- ImportForm2: catalog rows from a CSV file or a sheet, through OleDb ----
        // With a file and a sheet given, DatabaseConnector2 creates an OleDbConnection, which Mono
        // does not implement (NotImplementedException; the half-made connection's finalizer throws
        // again and ends the process), so that path is run by hand only (see the notes).

        [Fact]
        public void CatalogImportNamesTheFileAndSheetItLacks()
        {
            string csv = TempFile(".csv", "code,name\n");
            try
            {
                Screens.Start(new[] { "ImportForm2" }, form =>
                {
                    Click(form, "btnUpBase");
                    SetField(form, "fileSelected", csv + ".gone");
                    Click(form, "btnUpBase");
                    SetField(form, "fileSelected", csv);
                    Field<ComboBoxEdit>(form, "cbWorksheets").Text = " ";
                    Click(form, "btnUpBase");
                    Assert.Equal(new[] { "Не выбран файл для импорта.",
                        "Не найден файл для импорта. Проверьте имя и путь к файлу.",
                        "Не найдено имя листа для импорта." }, Screens.Messages.Distinct().Where(m => m.StartsWith("Не ")).ToArray());
                    Assert.Null(Field<System.Threading.Thread>(form, "threadUpBase"));
                });
            }
            finally
            {
                File.Delete(csv);
            }
        }

        // ---- TableImportForm: the rows of an Access table, through OleDb (same stop as above) ----

        [Fact]
        public void TableImportNamesTheFileAndTableItLacks()
        {
            string mdb = TempFile(".mdb", "");
            try
            {
                Screens.Start(new[] { "TableImportForm" }, form =>
                {
                    Click(form, "btnStart");
                    SetField(form, "sourcePath", mdb + ".gone");
                    Click(form, "btnStart");
                    SetField(form, "sourcePath", mdb);
                    Field<ComboBoxEdit>(form, "cboViews").Text = "";
                    Click(form, "btnStart");
                    Assert.Equal(new[] {
                        "Эхлэхээсээ өмнө өгөгдлийн мэдээлэл авах серверийн хүснэгтээ сонгоно уу.",
                        "Оруулсан зам зөв хаяг агуулж байгаа эсэхийг нягтлана уу. Ийм хаягтай өгөгдлийн сан файл олдсонгүй.",
                        "Өгөгдөл татах хүснэгтээ сонгоно уу..." }, Screens.Messages.Distinct().Skip(Screens.Messages.Distinct().Count() - 3).ToArray());
                    Assert.Null(Field<System.Threading.Thread>(form, "process"));
                });
            }
            finally
            {
                File.Delete(mdb);
            }
        }

        // ---- ExportForm3: a backup of the database to a file, through the dump tool ----

        [Fact]
        public void BackupRunsTheToolAndReportsTheEnd()
        {
            string target = Path.Combine(Path.GetTempPath(), "transfer-" + Guid.NewGuid().ToString("N") + ".backup");
            Screens.Start(new[] { "ExportForm3" }, form =>
            {
                Assert.Equal(AppSettings.DatabaseName, Field<TextEdit>(form, "txtDb").Text);
                Field<TextEdit>(form, "txtDbPath").Text = target;
                Click(form, "btnBackUp");
                Assert.False(Field<SimpleButton>(form, "btnBackUp").Enabled);
                WaitFor(() => Field<SimpleButton>(form, "btnLog").Visible);
                // The tool's path is a hidden string (the program folder itself), so no process
                // starts and nothing is written; the run still ends, clears the password it
                // handed on, and shows its end.
                Assert.Contains("Процесс завершен.", Screens.Messages);
                Assert.True(Field<SimpleButton>(form, "btnBackUp").Enabled);
                Assert.False(Field<bool>(form, "isRunning"));
                Assert.Null(Environment.GetEnvironmentVariable("PGPASSWORD"));
                Assert.False(File.Exists(target));
            });
        }

        [Fact]
        public void BackupWithoutATargetFileStartsNothing()
        {
            Screens.Start(new[] { "ExportForm3" }, form =>
            {
                Field<TextEdit>(form, "txtDbPath").Text = "   ";
                Click(form, "btnBackUp");
                Assert.Contains("Выберите путь для сохранения резервной копии базы данных.", Screens.Messages);
                Assert.Null(Field<System.Threading.Thread>(form, "workerThread"));
                Assert.True(Field<SimpleButton>(form, "btnBackUp").Enabled);
                Assert.False(Field<SimpleButton>(form, "btnLog").Visible);
            });
        }

        // ---- ExportForm: the database copied out to a file (nothing in the code creates it) ----
        // Once confirmed, its worker sets an environment variable whose name is a hidden string,
        // which throws on that thread and ends the process: run by hand only.

        [Fact]
        public void ExportNeedsATargetFileAndAsksBeforeItStarts()
        {
            using (Replies replies = new Replies(false))
            Screens.Start(new[] { "ExportForm" }, form =>
            {
                Click(form, "simpleButton_Primeni");
                Assert.NotEmpty(Screens.Messages);
                Assert.Empty(replies.Questions);
                Field<TextEdit>(form, "poKorisnikovomNazivuTabele").Text = "/tmp/transfer-export.backup";
                Click(form, "simpleButton_Primeni");
                Assert.Single(replies.Questions);
                Assert.Null(Field<System.Threading.Thread>(form, "thPostgros"));
                Assert.False(Field<bool>(form, "closing"));
                Assert.True(Field<SimpleButton>(form, "simpleButton_Primeni").Enabled);
            });
        }

        // ---- DataTransferForm: the stock card of an item ----

        [Fact]
        public void StockCardQueriesTheFunctionAndStopsOnItsSortColumn()
        {
            Screens.Start(new[] { "DataTransferForm" }, form =>
            {
                Assert.Equal("DETAIL", Field<ComboBoxEdit>(form, "cmbSatuan").Text);
                Field<TextEdit>(form, "txtTglAwal").EditValue = "2024-01-01";
                Field<TextEdit>(form, "txtTglAkhir").EditValue = "2024-01-31";
                Click(form, "btnTampil");
                DataSet data = Field<DataSet>(form, "lotusDataSet");
                Assert.Equal(0, data.Tables.Count);
                Assert.Contains(Screens.Messages, m => m.Contains("rak"));
                Assert.Contains(Screens.Messages, m => m.StartsWith("File not Exists.") && m.Contains("DaftarKartuStok"));
            });
        }

        // ---- BrowserForm: the program's settings ----

        [Fact]
        public void SettingsShowTheStoredValuesAndSaveTakesTheFormsOnes()
        {
            bool export = AppSettings.IsExportAllowed, option1 = AppSettings.GeneralOption1;
            Dictionary<FieldInfo, object> settings = typeof(AppSettings).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(f => !f.IsLiteral && !f.IsInitOnly).ToDictionary(f => f, f => f.GetValue(null));
            try
            {
                using (new Replies(false))
                Screens.Start(new[] { "BrowserForm" }, form =>
                {
                    Assert.Equal(AppSettings.IsExportAllowed, Field<CheckEdit>(form, "exportCheck").Checked);
                    Assert.Equal(AppSettings.DatabaseName, Field<ComboBoxEdit>(form, "databaseCombo").Text);
                    Field<CheckEdit>(form, "exportCheck").Checked = !export;
                    Field<CheckEdit>(form, "option1Check").Checked = !option1;
                    Field<ComboBoxEdit>(form, "databaseCombo").Text = "_other";
                    Click(form, "clearButton");
                    Assert.Equal("", Field<TextEdit>(form, "logoPathEdit").Text);
                    Exception failure = Record.Exception(() => Click(form, "saveButton"));
                    // The settings take the form's values; then the open main windows are looked
                    // up by a hidden name (""), which the first unnamed window matches, and the
                    // cast to the main window type stops the save there.
                    Assert.Equal(!export, AppSettings.IsExportAllowed);
                    Assert.Equal(!option1, AppSettings.GeneralOption1);
                    Assert.Equal("_other", AppSettings.DatabaseName);
                    Assert.Equal("", AppSettings.LogoPath);
                    Assert.IsType<InvalidCastException>(failure);
                    Assert.Contains("RefreshMainForms", failure.StackTrace);
                    form.Close();
                });
            }
            finally
            {
                foreach (KeyValuePair<FieldInfo, object> setting in settings)
                    setting.Key.SetValue(null, setting.Value);
            }
        }

        [Fact]
        public void SettingsOpenWhenTheChosenLogoFileIsGone()
        {
            string logo = AppSettings.LogoPath;
            AppSettings.LogoPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "_gone_logo.png");
            try
            {
                using (new Replies(false))
                Screens.Start(new[] { "BrowserForm" }, form =>
                {
                    Assert.Equal(AppSettings.LogoPath, Field<TextEdit>(form, "logoPathEdit").Text);
                    form.Close();
                });
            }
            finally
            {
                AppSettings.LogoPath = logo;
            }
        }

        // ---- ScriptListForm: the server's list and what is done to one entry of it ----
        // Its list comes from PostgresDatabase.QueryNames, which connects without naming a
        // database and so sees no table of the program's catalog: the list stays empty here. The
        // entries below are put in as the list would hold them.

        [Fact]
        public void ScriptListDeletesAnEntryOnlyAfterAYes()
        {
            using (Replies replies = new Replies(false))
            Screens.Start(new[] { "ScriptListForm" }, form =>
            {
                ImageListBoxControl list = Field<ImageListBoxControl>(form, "databaseList");
                Assert.Equal(AppSettings.DatabaseHost, Field<TextEdit>(form, "serverEdit").Text);
                WaitFor(() => Field<System.Threading.Thread>(form, "loadThread").Join(0));
                Application.DoEvents();
                Assert.Equal(0, list.Items.Count);
                list.Items.Add("_gone", 0);
                list.SelectedIndex = 0;
                int before = Screens.Messages.Count;
                Click(form, "deleteButton");
                Assert.Single(replies.Questions);
                Assert.Contains("_gone", replies.Questions[0]);
                Assert.Equal(before, Screens.Messages.Count);
                Assert.Equal(1, list.Items.Count);
            });
        }

        [Fact]
        public void ScriptListActsOnlyOnAChosenEntryAndNeverDeletesTheCurrentDatabase()
        {
            using (Replies replies = new Replies(false))
            Screens.Start(new[] { "ScriptListForm" }, form =>
            {
                ImageListBoxControl list = Field<ImageListBoxControl>(form, "databaseList");
                WaitFor(() => Field<System.Threading.Thread>(form, "loadThread").Join(0));
                Application.DoEvents();
                int before = Screens.Messages.Count;
                foreach (string button in new[] { "deleteButton", "operationButton0", "operationButton1", "operationButton2", "deployButton" })
                    Click(form, button);
                // One notice for each, and nothing asked or opened.
                Assert.Equal(before + 5, Screens.Messages.Count);
                list.Items.Add(AppSettings.DatabaseName, 0);
                list.SelectedIndex = 0;
                Click(form, "deleteButton");
                Assert.Equal(before + 6, Screens.Messages.Count);
                Assert.Empty(replies.Questions);
                Assert.Equal(1, Application.OpenForms.Cast<Form>().Count(f => f is ScriptListForm));
            });
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static App.Tests.Screens;

namespace App.Tests
{
    /// <summary>
    /// The shell part's jobs, each from the start: the splash that gives way to the main window, the
    /// screens started by class name (with the connection the start makes), the user editor, the
    /// device settings dialog, the connection picker with its restore dialog and the login dialog.
    /// Their settings keys, SQL texts and most captions are hidden strings, so several jobs stop
    /// there (see the notes of the part).
    /// </summary>
    public class ShellTests
    {
        /// <summary>
        /// Answers every message box that shows while it lives with OK, keeping their texts. Under
        /// Mono a timer does not tick again while its own Tick handler runs, so the start's
        /// answering (a Tick that runs the act) cannot answer a box that a click inside the act
        /// opens; this timer of its own can.
        /// </summary>
        private sealed class Answers : IDisposable
        {
            public readonly List<string> Texts = new List<string>();
            private readonly HashSet<Form> seen = new HashSet<Form>();
            private readonly Timer timer = new Timer { Interval = 20 };

            public Answers()
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in new List<Form>(OpenForms()))
                    {
                        if (!open.Visible || open.GetType().Name != "MessageBoxForm" || !seen.Add(open))
                            continue;
                        FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Texts.Add(text != null ? (string)text.GetValue(open) : open.Text);
                        open.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        /// <summary>Lets the message loop run until the condition holds or three seconds pass.</summary>
        private static bool PumpUntil(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(3);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }

        [Fact]
        public void SplashOutlastsAMessageBoxOfTheStartAndClosesOnceTheMainWindowShows()
        {
            // As the start runs: the splash, a message box while the main window is built (the
            // start's SQLite one, answered after a while), then the main window.
            SplashForm splash = new SplashForm();
            splash.Show();
            Timer answer = new Timer { Interval = 1600 };
            answer.Tick += (s, e) =>
            {
                foreach (Form open in new List<Form>(OpenForms()))
                    if (open.GetType().Name == "MessageBoxForm")
                        open.DialogResult = DialogResult.OK;
            };
            answer.Start();
            MessageBox.Show("start message");
            answer.Dispose();
            Assert.False(splash.IsDisposed);
            using (Form main = new Form())
            {
                main.Show();
                Assert.True(PumpUntil(() => splash.IsDisposed), "the splash is still open");
            }
        }

        [Fact]
        public void AboutDialogInANamespaceOpensByItsClassNameAndClosesOnOk()
        {
            Screens.Start(new[] { "AboutDialog4" }, form =>
            {
                Assert.Equal("Calleren.AboutDialog4", form.GetType().FullName);
                Field<SimpleButton>(form, "okButton").PerformClick();
                Assert.True(PumpUntil(() => form.IsDisposed || !form.Visible));
            });
        }

        [Fact]
        public void InfoDialogShowsItsTitleAndTheLogAfterItsBeep()
        {
            // As the import screens make it: a title and the log text.
            Screens.Start(new[] { "InfoDialog", "Import log", "row 3: no code" }, form =>
            {
                Assert.Equal("Import log", Field<LabelControl>(form, "txtLabel").Text);
                Assert.Equal("row 3: no code", Field<RichTextBox>(form, "txtAbout").Text);
                Field<SimpleButton>(form, "txtCancel").PerformClick();
                Assert.True(PumpUntil(() => form.IsDisposed || !form.Visible));
            });
        }

        [Fact]
        public void KeyEntryGivesTheTypedTextOnlyAfterOk()
        {
            Screens.Start(new[] { "KeyEntryForm" }, form =>
            {
                KeyEntryForm entry = (KeyEntryForm)form;
                Field<TextEdit>(form, "valueEdit").EditValue = "4711";
                Field<SimpleButton>(form, "cancelButton").PerformClick();
                Assert.Equal(string.Empty, entry.GetEnteredText());
                Assert.Equal(2, Field<int>(form, "result"));
            });
            Screens.Start(new[] { "KeyEntryForm" }, form =>
            {
                Field<TextEdit>(form, "valueEdit").EditValue = "4711";
                Field<SimpleButton>(form, "okButton").PerformClick();
                Assert.Equal("4711", ((KeyEntryForm)form).GetEnteredText());
                Assert.Equal(1, Field<int>(form, "result"));
            });
        }

        [Fact]
        public void StartByNameRefusesAnUnknownClassAndHandsOnConvertedArguments()
        {
            Assert.Throws<TypeLoadException>(() => Program.CreateForm(new[] { "NoSuchScreen" }));
            using (Form form = Program.CreateForm(new[] { "ProgressForm", "server1", "5433" }))
            {
                Assert.Equal(5433, Field<int>(form, "port"));
                Assert.Equal("server1", Field<string>(form, "projectName"));
            }
        }

        [Fact]
        public void UserEditorAsksForTheUsernameBeforeSaving()
        {
            using (Answers answers = new Answers())
            {
                Screens.Start(new[] { "UserEditForm" }, form =>
                {
                    answers.Texts.Clear();
                    Assert.NotNull(SettingsStore.Current);
                    Field<SimpleButton>(form, "butOk").PerformClick();
                    Assert.Equal(new[] { "Username is Mandatory" }, answers.Texts);
                    // Still a new user: nothing was saved.
                    Assert.Equal("New", Field<object>(form, "fmi").ToString());
                    answers.Texts.Clear();

                    Field<TextEdit>(form, "txtCode").EditValue = "shell-test-user";
                    Field<TextEdit>(form, "txtName").EditValue = "Shell Test";
                    Field<SimpleButton>(form, "butOk").PerformClick();
                    Assert.Equal(new[] { "User Detail Saved." }, answers.Texts);
                    Assert.Equal("View", Field<object>(form, "fmi").ToString());
                    Assert.Equal("shell-test-user", Field<string>(form, "_userName"));
                    // Saved, so it closes without asking, and tells the main window.
                    form.Close();
                    Assert.True(form.IsDisposed);
                });
            }
        }

        [Fact]
        public void DeviceSettingsAreCheckedInOrderAndTakeEffectWhenComplete()
        {
            string device = AppSettings.CustomerDisplayDevice, port = AppSettings.CustomerDisplayPort, type = AppSettings.ConnectionType;
            try
            {
                using (Answers answers = new Answers())
                {
                    Screens.Start(new[] { "SettingsDialog" }, form =>
                    {
                        answers.Texts.Clear();
                        ComboBoxEdit deviceBox = Field<ComboBoxEdit>(form, "deviceComboBox");
                        ComboBoxEdit typeBox = Field<ComboBoxEdit>(form, "connectionTypeComboBox");
                        ComboBoxEdit portBox = Field<ComboBoxEdit>(form, "portComboBox");
                        SimpleButton save = Field<SimpleButton>(form, "saveButton");

                        deviceBox.EditValue = string.Empty;
                        save.PerformClick();
                        Assert.Single(answers.Texts);
                        Assert.Equal(device, AppSettings.CustomerDisplayDevice);

                        // Device given, connection type missing: still refused.
                        deviceBox.EditValue = "Display 1";
                        typeBox.EditValue = string.Empty;
                        save.PerformClick();
                        Assert.Equal(2, answers.Texts.Count);
                        Assert.Equal(device, AppSettings.CustomerDisplayDevice);

                        typeBox.EditValue = "Serial";
                        portBox.EditValue = "COM3";
                        Field<TextEdit>(form, "firstLineTextEdit").EditValue = "Welcome";
                        save.PerformClick();
                        Assert.Equal(3, answers.Texts.Count);
                        Assert.Equal("Display 1", AppSettings.CustomerDisplayDevice);
                        Assert.Equal("COM3", AppSettings.CustomerDisplayPort);
                        Assert.Equal("Serial", AppSettings.ConnectionType);
                        Assert.Equal("Welcome", AppSettings.DisplayLineOne);
                    });
                }
            }
            finally
            {
                AppSettings.CustomerDisplayDevice = device;
                AppSettings.CustomerDisplayPort = port;
                AppSettings.ConnectionType = type;
                AppSettings.DisplayLineOne = string.Empty;
            }
        }

        [Fact]
        public void ConnectionPickerWantsADatabaseChosenBeforeOk()
        {
            using (Answers answers = new Answers())
            {
                Screens.Start(new[] { "ServerPickerForm" }, form =>
                {
                    answers.Texts.Clear();
                    Field<SimpleButton>(form, "okButton").PerformClick();
                    Assert.Single(answers.Texts);
                    Assert.True(form.Visible);
                    Assert.Equal(0, Field<int>(form, "result"));
                });
            }
        }

        [Fact]
        public void RestoreDialogOfTheConnectionPickerDisablesDuplicatingWhenItCannotConnect()
        {
            using (Answers answers = new Answers())
            {
                Screens.Start(new[] { "ServerPickerForm" }, form =>
                {
                    Field<ComboBoxEdit>(form, "serverComboBox").Text = "127.0.0.1";
                    Form restore = null;
                    Timer look = new Timer { Interval = 100 };
                    look.Tick += (s, e) =>
                    {
                        foreach (Form open in new List<Form>(OpenForms()))
                            if (open is ProgressForm && open.Visible && answers.Texts.Contains("Can not connected to server!"))
                            {
                                look.Stop();
                                restore = open;
                                open.Close();
                            }
                    };
                    look.Start();
                    // The restore dialog is modal: this returns once it has shown, failed to
                    // connect and been closed.
                    Field<SimpleButton>(form, "listSelectedButton").PerformClick();
                    look.Dispose();
                    Assert.NotNull(restore);
                    Assert.False(Field<SimpleButton>(restore, "duplicateButton").Enabled);
                    Assert.False(Field<TextEdit>(restore, "newProjectTextEdit").Enabled);
                    // The restore dialog reports its database ("127.0.0.1/Main Server") missing.
                    Assert.Contains(answers.Texts, t => t.Contains("Main Server"));
                });
            }
        }

        [Fact]
        public void LoginStopsAtItsUserQueryAndDoesNotLogIn()
        {
            CoreTests.Scalar("INSERT INTO useradmin (usernr, password, departmentnr, descriptn, tag) VALUES (@n, 'pw', 1, 'Shell tester', 'T')",
                "n", "shell-login");
            try
            {
                string description = AppSettings.UserDescription;
                // As the card browser opens it: with a mode, as a database login.
                using (Answers answers = new Answers())
                {
                    Screens.Start(new[] { "LoginForm", "prog132.ini" }, form =>
                    {
                        answers.Texts.Clear();
                        Assert.Equal("Database Login", form.Text);
                        Field<TextEdit>(form, "txtUserId").EditValue = "shell-login";
                        Field<TextEdit>(form, "txtPassword").EditValue = "pw";
                        Field<SimpleButton>(form, "btnOk").PerformClick();
                        // Its SQL marks the values with '?', which PostgreSQL does not take.
                        Assert.Single(answers.Texts);
                        Assert.Contains("syntax error", answers.Texts[0]);
                        Assert.Equal(-1, Field<int>(form, "_loginResult"));
                        Assert.True(form.Visible);
                    });
                }
                Assert.Equal(description, AppSettings.UserDescription);
            }
            finally
            {
                CoreTests.Scalar("DELETE FROM useradmin WHERE usernr = @n", "n", "shell-login");
            }
        }
    }
}

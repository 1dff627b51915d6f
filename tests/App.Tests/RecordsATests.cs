using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Npgsql;
using Xunit;
using static App.Tests.Screens;

namespace App.Tests
{
    /// <summary>
    /// The records-a part's jobs: the record edit forms, each started as the start does and worked
    /// through the window's own controls. Their SQL texts, table and column names are hidden
    /// strings, so the jobs that reach the database stop there; these tests take the paths the
    /// code decides before it. The payment screen (RecordEditorForm3) has plain SQL for its
    /// rights, which the tests feed with their own rows.
    /// </summary>
    public class RecordsATests
    {
        private static void SetField(Form form, string name, object value)
        {
            form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);
        }

        /// <summary>
        /// Closing these windows asks (Yes/No/Cancel) whether to save the open entry; the test
        /// takes their closing handlers off and lets the window go without that question.
        /// </summary>
        private static void Release(Form form)
        {
            EventHandlerList events = (EventHandlerList)typeof(Component)
                .GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            foreach (string name in new[] { "FormClosingEvent", "FormClosedEvent", "EVENT_FORMCLOSING", "EVENT_FORMCLOSED" })
            {
                FieldInfo key = typeof(Form).GetField(name, BindingFlags.Static | BindingFlags.NonPublic);
                if (key != null)
                    events.RemoveHandler(key.GetValue(null), events[key.GetValue(null)]);
            }
            form.Dispose();
        }

        private static void Sql(string text, params object[] values)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(CoreTests.OpenSource().GetConnectionString()))
            {
                connection.Open();
                using (NpgsqlCommand command = new NpgsqlCommand(text, connection))
                {
                    for (int i = 0; i < values.Length; i++)
                        command.Parameters.AddWithValue("p" + i, values[i]);
                    command.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void RecordEditFormWillNotSaveWithoutAnAccount()
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { "RecordEditForm" }, form =>
            {
                AppUtilities.FormMode before = Field<AppUtilities.FormMode>(form, "mode");
                List<string> texts = CoreTests.Answering(() => Field<SimpleButton>(form, "btnSave").PerformClick());

                Assert.Single(texts);
                Assert.Equal(before, Field<AppUtilities.FormMode>(form, "mode"));
                Release(form);
            });
        }

        [Fact]
        public void RecordEditForm2SendsBothUpdatesOfItsRecord()
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { "RecordEditForm2", "K-1" }, form =>
            {
                Assert.False(Field<TextEdit>(form, "codeTextEdit").Enabled);
                Field<TextEdit>(form, "descriptionTextEdit").EditValue = "Rent";
                Field<TextEdit>(form, "valueTextEdit").EditValue = 150m;
                Field<DateEdit>(form, "dateEdit").EditValue = new DateTime(2026, 3, 1);
                List<string> texts = CoreTests.Answering(() => Field<SimpleButton>(form, "saveButton").PerformClick());

                // Both updates go out; their table and column names are hidden strings, so the
                // server gets statements with nothing to change, both count as done, the saved
                // notice shows and the window closes.
                Assert.Single(texts);
                Assert.False(form.Visible);
                Release(form);
            });
        }

        [Fact]
        public void RecordEditForm3WillNotFinishWithoutAName()
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { "RecordEditForm3" }, form =>
            {
                Field<TextEdit>(form, "nameEdit").Text = "  ";
                Field<DevExpress.XtraTab.XtraTabControl>(form, "tabControl").SelectedTabPageIndex = 1;
                List<string> texts = CoreTests.Answering(() => Field<SimpleButton>(form, "finishButton").PerformClick());

                Assert.Single(texts);
                Assert.Equal(0, Field<DevExpress.XtraTab.XtraTabControl>(form, "tabControl").SelectedTabPageIndex);
                // From here on the wizard may be closed, though nothing was saved.
                Assert.True(Field<bool>(form, "closeAllowed"));
                Release(form);
            });
        }

        [Fact]
        public void RecordEditForm3RangeFollowsThePeriodMonthAndYear()
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { "RecordEditForm3" }, form =>
            {
                Field<ComboBoxEdit>(form, "periodCombo").SelectedIndex = 3;
                Field<SpinEdit>(form, "yearSpin").Value = 2024;
                Assert.Equal(new DateTime(2024, 4, 1).ToString("") + new DateTime(2025, 3, 31).ToString(""), Field<LabelControl>(form, "rangeLabel").Text);
                SetField(form, "closeAllowed", true);
                Release(form);
            });
        }

        [Fact]
        public void RecordEditForm3WithOneCurrencyOpensOnItsLastPage()
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { "RecordEditForm3" }, form =>
            {
                Assert.Equal(Field<int>(form, "lastPage"), Field<int>(form, "currentPage"));
                Assert.True(Field<SimpleButton>(form, "finishButton").Enabled);
                Assert.False(Field<SimpleButton>(form, "nextButton").Visible);
                SetField(form, "closeAllowed", true);
                Release(form);
            });
        }

        [Fact]
        public void RecordEditForm3PagesStayWithinTheWizard()
        {
            CoreTests.OpenSource();
            bool several = AppSettings.UseMultipleCurrencies;
            try
            {
                AppSettings.UseMultipleCurrencies = true;
                Screens.Start(new[] { "RecordEditForm3" }, form =>
                {
                    SimpleButton previous = Field<SimpleButton>(form, "previousButton");
                    SimpleButton next = Field<SimpleButton>(form, "nextButton");
                    SimpleButton finish = Field<SimpleButton>(form, "finishButton");
                    int last = Field<int>(form, "lastPage");

                    Assert.Equal(0, Field<int>(form, "currentPage"));
                    Assert.False(finish.Enabled);
                    for (int i = 0; i <= last + 1; i++)
                        next.PerformClick();
                    Assert.Equal(last, Field<int>(form, "currentPage"));
                    Assert.True(finish.Enabled);
                    for (int i = 0; i <= last + 1; i++)
                        previous.PerformClick();
                    Assert.Equal(0, Field<int>(form, "currentPage"));
                    SetField(form, "closeAllowed", true);
                    Release(form);
                });
            }
            finally
            {
                AppSettings.UseMultipleCurrencies = several;
            }
        }

        [Fact]
        public void RecordEditForm9WillNotSaveWithoutAKind()
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { "RecordEditForm9" }, form =>
            {
                List<string> texts = CoreTests.Answering(() => Field<SimpleButton>(form, "saveButton").PerformClick());

                Assert.Single(texts);
                Release(form);
            });
        }

        [Fact]
        public void RecordEditorFormWillNotSaveWithoutAName()
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { "RecordEditorForm" }, form =>
            {
                List<string> texts = CoreTests.Answering(() => Field<SimpleButton>(form, "btn_edit").PerformClick());

                // The name check comes before any caption is read, so nothing is written and the
                // entry stays a new one.
                Assert.Single(texts);
                Assert.Equal(AppUtilities.FormMode.Create, Field<AppUtilities.FormMode>(form, "client_status"));
                Release(form);
            });
        }

        /// <summary>
        /// The employee and rack editors check their code first; after the notice they reload the
        /// open list windows, found by a form name that is a hidden string, so the cast to the list
        /// class meets the editor's own window (its name is hidden too) and fails.
        /// </summary>
        [Theory]
        [InlineData("RecordEditForm5", "sbEdit", "refreshData")]
        [InlineData("RecordEditForm8", "btnIsi", "RefreshDaftar")]
        public void EditorAsksForACodeBeforeSaving(string screen, string saveButton, string reload)
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { screen }, form =>
            {
                Exception stopped = null;
                List<string> texts = CoreTests.Answering(() => stopped = Record.Exception(() => Field<SimpleButton>(form, saveButton).PerformClick()));

                Assert.Single(texts);
                Assert.IsType<InvalidCastException>(stopped);
                Assert.Contains(reload, stopped.StackTrace);
                Release(form);
            });
        }

        [Fact]
        public void RecordEditForm8SavesByF11AsByItsButton()
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { "RecordEditForm8" }, form =>
            {
                MethodInfo keys = form.GetType().GetMethod("TanganiTombol", BindingFlags.Instance | BindingFlags.NonPublic);
                Exception stopped = null;
                List<string> texts = CoreTests.Answering(() => stopped = Record.Exception(() => keys.Invoke(form, new object[] { new KeyEventArgs(Keys.F11) })));

                // As the button does: the code notice, then the reload of the list windows.
                Assert.Single(texts);
                Assert.Contains("RefreshDaftar", Convert.ToString(stopped));
                Release(form);
            });
        }

        private static Exception StartPaymentScreen()
        {
            return Record.Exception(() => Screens.Start(new[] { "RecordEditorForm3" }, form => Release(form)));
        }

        [Fact]
        public void PaymentScreenWantsAnInitialViewForItsRights()
        {
            CoreTests.OpenSource();
            string option = AppSettings.OptionName;
            try
            {
                AppSettings.OptionName = " ";
                Exception stopped = StartPaymentScreen();

                Assert.Contains("Initial view required!", Screens.Messages);
                // The screen then runs on to the next bill number, whose query is a hidden string.
                Assert.Contains("LoadSingleValue", stopped.ToString());
            }
            finally
            {
                AppSettings.OptionName = option;
            }
        }

        [Fact]
        public void PaymentScreenWithoutAnOptionRowDeniesItsRightsAndRunsOn()
        {
            CoreTests.OpenSource();
            string option = AppSettings.OptionName;
            try
            {
                AppSettings.OptionName = "records-a-no-row";
                Exception stopped = StartPaymentScreen();

                Assert.DoesNotContain("CheckPermission", stopped.ToString());
                Assert.Contains("LoadSingleValue", stopped.ToString());
            }
            finally
            {
                AppSettings.OptionName = option;
            }
        }

        [Theory]
        [InlineData("PopulateCustomerLookup", "-", "--SEMUA--")]
        [InlineData("PopulateProductLookup", "-", "--SEMUA--")]
        [InlineData("PopulateCodeLookup", "", "--PILIH--")]
        [InlineData("PopulateValueLookup", "", "--PILIH--")]
        public void PaymentScreenPlaceholderRowGivesItsCodeAndName(string fill, string code, string name)
        {
            Form form = (Form)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(RecordEditorForm3));
            GC.SuppressFinalize(form);
            SetField(form, "Connection", CoreTests.OpenSource());
            LookUpEdit lookUp = new LookUpEdit();
            typeof(RecordEditorForm3).GetMethod(fill).Invoke(form, new object[] { lookUp, string.Empty });

            lookUp.ItemIndex = 0;
            Assert.Equal(code, lookUp.EditValue);
            Assert.Equal(name, lookUp.Text);
            lookUp.Dispose();
        }

        [Fact]
        public void PaymentScreenRightsComeFromTheRowsOfItsInitialView()
        {
            CoreTests.OpenSource();
            string option = AppSettings.OptionName;
            try
            {
                AppSettings.OptionName = "records-a-test";
                Sql("INSERT INTO MSTOPTION (OptionName, InitialView) VALUES (@p0, @p1)", "records-a-test", "RA-VIEW");

                // No row for the view and field: a plain denial, with its own message.
                StartPaymentScreen();
                Assert.Contains("The board access is not allow!", Screens.Messages);

                // A row for the view and field: the add right is read without a message.
                Sql("INSERT INTO CNF3300 (InitialView, Field1, field22) VALUES (@p0, @p1, 1)", "RA-VIEW", "GROUPBOX");
                StartPaymentScreen();
                Assert.DoesNotContain("The board access is not allow!", Screens.Messages);
                Assert.DoesNotContain("Initial view required!", Screens.Messages);
            }
            finally
            {
                AppSettings.OptionName = option;
                Sql("DELETE FROM MSTOPTION WHERE OptionName = @p0", "records-a-test");
                Sql("DELETE FROM CNF3300 WHERE InitialView = @p0", "RA-VIEW");
            }
        }
    }
}

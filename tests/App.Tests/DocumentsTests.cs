using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static App.Tests.Screens;

namespace App.Tests
{
    /// <summary>
    /// The documents part's jobs: photo records, page editing and documents, each started as the
    /// start does and worked through the window's own controls. Their SQL texts and table names are
    /// hidden strings, so the jobs that reach the database stop there; these tests take the paths
    /// that the code decides before it.
    /// </summary>
    public class DocumentsTests
    {
        /// <summary>
        /// Closing these windows ends in AppUtilities.NotifyMainForm, which needs the main window
        /// that a screen started by its name does not have; so the test lets the window go without
        /// closing it.
        /// </summary>
        private static void Release(Form form)
        {
            form.Dispose();
        }

        [Fact]
        public void PhotoRecordFormOpensEmptyAndWillNotSaveWithoutAName()
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { "PhotoRecordForm" }, form =>
            {
                TextEdit name = Field<TextEdit>(form, "editName");
                Assert.True(name.Visible);
                Assert.Equal(string.Empty, name.EditValue);

                name.Text = "   ";
                List<string> texts = CoreTests.Answering(() => Field<SimpleButton>(form, "btnSave").PerformClick());

                Assert.Single(texts);
                // Not saved: the window is still new, so closing it would still ask to save.
                Assert.Equal(AppUtilities.FormMode.New, Field<AppUtilities.FormMode>(form, "_commandMode"));
                Release(form);
            });
        }

        [Fact]
        public void PhotoRecordFormClearsThePicture()
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { "PhotoRecordForm" }, form =>
            {
                PictureEdit picture = Field<PictureEdit>(form, "_picture");
                picture.Image = new Bitmap(4, 4);

                Field<SimpleButton>(form, "btnClearPhoto").PerformClick();

                Assert.Null(picture.Image);
                Release(form);
            });
        }

        [Fact]
        public void PageEditFormWillNotSaveANewPageWithoutACode()
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { "PageEditForm" }, form =>
            {
                Field<TextEdit>(form, "tx_Name").Text = "Soups";
                List<string> texts = CoreTests.Answering(() => Field<SimpleButton>(form, "SimpleBtn_Save").PerformClick());

                Assert.Single(texts);
                Assert.Equal(AppUtilities.FormMode.NewRecord, Field<AppUtilities.FormMode>(form, "Status"));
                Assert.Equal("Soups", Field<TextEdit>(form, "tx_Name").Text);
                Release(form);
            });
        }

        [Fact]
        public void PageEditFormDeleteOnANewPageOnlyClearsTheFields()
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { "PageEditForm" }, form =>
            {
                Field<TextEdit>(form, "tx_Code").Text = "P1";
                Field<TextEdit>(form, "tx_Name").Text = "Soups";
                Field<TextEdit>(form, "tx_Value1").EditValue = 5m;

                // A new page has nothing stored: no question is asked and nothing is deleted.
                List<string> texts = CoreTests.Answering(() => Field<SimpleButton>(form, "SimpleBtn_Delete").PerformClick());

                Assert.Empty(texts);
                Assert.Equal(string.Empty, Field<TextEdit>(form, "tx_Code").Text);
                Assert.Equal(string.Empty, Field<TextEdit>(form, "tx_Name").Text);
                Assert.Equal(0m, Field<TextEdit>(form, "tx_Value1").EditValue);
                Assert.Equal(AppUtilities.FormMode.NewRecord, Field<AppUtilities.FormMode>(form, "Status"));
                Release(form);
            });
        }

        [Fact]
        public void PageEditFormDetailsFollowTheAvailableBox()
        {
            CoreTests.OpenSource();
            Screens.Start(new[] { "PageEditForm" }, form =>
            {
                CheckBox available = Field<CheckBox>(form, "ch_Available");
                SimpleButton details = Field<SimpleButton>(form, "SimpleBtn_Details");

                available.Checked = true;
                Assert.True(details.Enabled);
                available.Checked = false;
                Assert.False(details.Enabled);
                Release(form);
            });
        }

        /// <summary>
        /// Its Load ends in AppUtilities.NotifyMainForm, which needs the main window, so the
        /// document is made as SelectionForm2 makes it and its date editors are used unshown.
        /// </summary>
        [Fact]
        public void DateDifferenceFormTurnsDaysOfCreditIntoADueDateAndBack()
        {
            CoreTests.OpenSource();
            DateDifferenceForm form = null;
            CoreTests.Answering(() => form = new DateDifferenceForm());
            using (form)
            {
                DateEdit start = Field<DateEdit>(form, "endDateEdit");
                DateEdit due = Field<DateEdit>(form, "EndDateEdit");
                SpinEdit days = Field<SpinEdit>(form, "CountSpin");
                start.EditValue = new System.DateTime(2026, 3, 30, 18, 0, 0);

                days.Value = 5;
                Assert.Equal(new System.DateTime(2026, 4, 4), due.DateTime.Date);

                // The time of day is cut off on both sides.
                due.EditValue = new System.DateTime(2026, 4, 9, 9, 0, 0);
                Assert.Equal(10m, days.Value);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace App.Tests
{
    /// <summary>
    /// The core part's helpers binding rows of the database to the editors and grids.
    /// </summary>
    public class CoreBindingTests : IDisposable
    {
        /// <summary>The printers this test class adds: their tags start with "core-b".</summary>
        private const string Rows = "SELECT sertag, serip FROM cfg_printer WHERE sertag LIKE 'core-b%'";

        private readonly PostgresDatabase database;
        private readonly string first = "core-b1" + Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly string second = "core-b2" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public CoreBindingTests()
        {
            database = CoreTests.OpenSource();
            Run("DELETE FROM cfg_printer WHERE sertag LIKE 'core-b%'");
            Run("INSERT INTO cfg_printer (sertag, serip) VALUES (@tag, 10), (@tag2, 20)", first, second);
        }

        public void Dispose()
        {
            Run("DELETE FROM cfg_printer WHERE sertag LIKE 'core-b%'");
        }

        private void Run(string sql, string tag = null, string tag2 = null)
        {
            QueryExecutor executor = new QueryExecutor(database);
            executor.SetCommandText(sql);
            if (tag != null)
            {
                executor.AddParameter("@tag", tag);
                executor.AddParameter("@tag2", tag2);
            }
            executor.RunNonQuery();
        }

        [Fact]
        public void BindLookUpEditListsTheRowsUnderABlankFirstRowAndShowsTheChosenOne()
        {
            LookUpEdit lookUp = new LookUpEdit();
            DataHelpers.BindLookUpEdit(database, null, lookUp, Rows + " ORDER BY sertag", "serip", "sertag", true, string.Empty);
            IList<object> list = lookUp.Properties.GetDataList().Cast<object>().ToList();
            Assert.Equal(3, list.Count);
            Assert.Equal(DBNull.Value, lookUp.Properties.GetRowValue(list[0], "sertag"));
            Assert.Equal(new[] { "sertag", "serip" }, lookUp.Properties.Columns.Cast<DevExpress.XtraEditors.Controls.LookUpColumnInfo>().Select(c => c.FieldName));
            lookUp.EditValue = second;
            Assert.Equal(20m, lookUp.GetColumnValue("serip"));
            Assert.Equal("20", lookUp.Text);
        }

        [Fact]
        public void ConfigureSearchLookUpMembersBindsTheRowsOfItsStatementByOneMember()
        {
            SearchLookUpEdit search = new SearchLookUpEdit();
            search.EditValue = "old";
            EditorHelpers.ConfigureSearchLookUpMembers(search, null, Rows, "sertag", null, null);
            Assert.Equal(string.Empty, search.EditValue);
            Assert.Equal("sertag", search.Properties.DisplayMember);
            Assert.Equal(2, ((DataTable)search.Properties.DataSource).Rows.Count);
            search.EditValue = first;
            Assert.Equal(first, search.Text);
        }

        [Fact]
        public void ConfigureSearchLookUpMembersKeepsTheOldListWhenItsStatementFails()
        {
            SearchLookUpEdit search = new SearchLookUpEdit();
            EditorHelpers.ConfigureSearchLookUpMembers(search, null, Rows, "sertag", null, null);
            object bound = search.Properties.DataSource;
            List<string> messages = CoreTests.Answering(() =>
                EditorHelpers.ConfigureSearchLookUpMembers(search, null, "SELECT nothing FROM no_such_table", "nothing", null, null));
            Assert.Single(messages);
            Assert.Same(bound, search.Properties.DataSource);
            Assert.Equal("sertag", search.Properties.ValueMember);
        }

        [Fact]
        public void BindGridControlShowsTheRowsAndTheSelectedCellIsRead()
        {
            Form form = new Form();
            GridControl grid = new GridControl();
            GridView view = new GridView();
            grid.MainView = view;
            form.Controls.Add(grid);
            DataHelpers.BindGridControl(grid, Rows, " ORDER BY sertag");
            Assert.Equal(2, view.RowCount);
            Assert.Equal(first, view.GetRowCellValue(0, "sertag"));
            view.FocusedRowHandle = 1;
            Assert.Equal("20", DataHelpers.GetSelectedCellText(view, "serip"));

            AppUtilities.AddGridColumn(view, "Address", "Address", "SerIP", 80, false, "Bc12", true, 2);
            Assert.Equal("serip", view.Columns[view.Columns.Count - 1].FieldName);
            DataTable table = (DataTable)grid.DataSource;
            Assert.Equal(2, AppUtilities.FindRowIndex(table, "sertag", second.ToUpper()));
            Assert.Same(table.Rows[0], AppUtilities.FindRow(table, "sertag", first));
            Assert.True(AppUtilities.HasMatchingRowPair(table, "sertag", "serip", first, "20"));
            Assert.Equal(-1, AppUtilities.FindRowIndexByTwoColumns(table, "sertag", "serip", first, "20"));
        }

        [Fact]
        public void MonthAndDayListsFollowTheChosenMonth()
        {
            ComboBoxEdit months = new ComboBoxEdit(), days = new ComboBoxEdit();
            AppUtilities.FillMonthItems(months);
            months.EditValue = months.Properties.Items[1];
            int month = AppUtilities.GetMonthIndex(months.Text);
            Assert.Equal(2, month);
            Assert.Equal(months.Text, AppUtilities.GetMonthName(month));
            AppUtilities.FillDayItems(days, month, 2024);
            Assert.Equal(29, days.Properties.Items.Count);
            Assert.Equal(29, days.EditValue);
            AppUtilities.FillDayItems(days, month, 2023);
            Assert.Equal(28, days.EditValue);
            Assert.Equal(0, AppUtilities.GetMonthIndex("not a month"));
        }

        [Fact]
        public void GetSelectedCellTextOfAGridWithoutSelectionIsEmpty()
        {
            GridControl grid = new GridControl();
            GridView view = new GridView();
            grid.MainView = view;
            grid.DataSource = new DataTable();
            Assert.Equal(string.Empty, DataHelpers.GetSelectedCellText(view, "serip"));
        }
    }
}

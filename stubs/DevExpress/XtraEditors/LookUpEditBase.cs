// Stand-in for DevExpress's LookUpEditBase: a drop-down editor over Properties.DataSource; it shows the chosen row's
// DisplayMember and its EditValue is that row's ValueMember. Typing picks the first row whose text starts with what is typed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEditBase : PopupBaseEdit
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEditBase Properties
        {
            get { return (RepositoryItemLookUpEditBase)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "LookUpEditBase"; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEditBase();
        }

        /// <summary>The data source row of the current value, or null.</summary>
        public object GetSelectedDataRow()
        {
            return Properties.GetDataSourceRowByKeyValue(EditValue);
        }

        /// <summary>A field of the current value's row, or null.</summary>
        public object GetColumnValue(string fieldName)
        {
            return Properties.GetRowValue(GetSelectedDataRow(), fieldName);
        }

        public int ItemIndex
        {
            get { return Properties.GetIndexByKeyValue(EditValue); }
            set
            {
                IList list = Properties.GetDataList();
                EditValue = value >= 0 && value < list.Count ? Properties.GetRowValue(list[value], Properties.ValueMember) : null;
            }
        }

        public string GetDisplayText()
        {
            return Properties.GetDisplayText(EditValue);
        }

        protected override string GetEditText()
        {
            return Properties.GetDisplayText(EditValue);
        }

        protected override object ParseEditText(string text)
        {
            if (text.Length == 0)
            {
                return null;
            }
            int index = Properties.GetIndexByDisplayText(text, true);
            return index < 0 ? EditValue : Properties.GetRowValue(Properties.GetDataList()[index], Properties.ValueMember);
        }

        /// <summary>The columns the drop-down shows.</summary>
        protected virtual List<LookUpColumnInfo> GetPopupColumns()
        {
            List<LookUpColumnInfo> columns = new List<LookUpColumnInfo>();
            foreach (PropertyDescriptor property in Properties.GetItemProperties())
            {
                if (typeof(IList).IsAssignableFrom(property.PropertyType))
                {
                    continue;
                }
                columns.Add(new LookUpColumnInfo(property.Name, property.DisplayName));
            }
            return columns;
        }

        protected virtual bool ShowPopupHeader
        {
            get { return true; }
        }

        /// <summary>A read-only grid of the rows, each row's Tag its index in the data source.</summary>
        protected DataGridView CreateRowGrid()
        {
            DataGridView grid = new DataGridView();
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.RowHeadersVisible = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.ColumnHeadersVisible = ShowPopupHeader;
            grid.BackgroundColor = SystemColors.Window;
            grid.Font = Font;
            grid.VisibleChanged += (sender, e) =>
            {
                if (grid.Visible)
                {
                    SelectCurrentRow(grid);
                }
            };
            foreach (LookUpColumnInfo column in GetPopupColumns())
            {
                DataGridViewTextBoxColumn gridColumn = new DataGridViewTextBoxColumn();
                gridColumn.Name = column.FieldName;
                gridColumn.HeaderText = column.Caption;
                gridColumn.FillWeight = Math.Max(1, column.Width);
                gridColumn.Tag = column;
                grid.Columns.Add(gridColumn);
            }
            grid.CellClick += (sender, e) =>
            {
                if (e.RowIndex >= 0)
                {
                    PickRow(grid.Rows[e.RowIndex]);
                }
            };
            grid.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter && grid.CurrentRow != null)
                {
                    e.Handled = true;
                    PickRow(grid.CurrentRow);
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    ClosePopup(EditValue, false);
                }
            };
            return grid;
        }

        /// <summary>Fills the grid with the rows that pass the filter (all rows when it is empty).</summary>
        protected void FillRowGrid(DataGridView grid, string filter)
        {
            grid.Rows.Clear();
            IList list = Properties.GetDataList();
            for (int i = 0; i < list.Count; i++)
            {
                object[] cells = new object[grid.Columns.Count];
                bool match = string.IsNullOrEmpty(filter);
                for (int c = 0; c < cells.Length; c++)
                {
                    LookUpColumnInfo column = (LookUpColumnInfo)grid.Columns[c].Tag;
                    object value = Properties.GetRowValue(list[i], column.FieldName);
                    cells[c] = FormatCell(value, column);
                    if (!match && Convert.ToString(cells[c], CultureInfo.CurrentCulture).IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    {
                        match = true;
                    }
                }
                if (!match)
                {
                    continue;
                }
                int rowIndex = grid.Rows.Add(cells);
                grid.Rows[rowIndex].Tag = i;
            }
            SelectCurrentRow(grid);
        }

        /// <summary>Selects the grid row of the current value.</summary>
        protected void SelectCurrentRow(DataGridView grid)
        {
            int current = ItemIndex;
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.Tag is int index && index == current && row.Cells.Count > 0)
                {
                    grid.CurrentCell = row.Cells[0];
                    grid.ClearSelection();
                    row.Selected = true;
                    return;
                }
            }
        }

        private static string FormatCell(object value, LookUpColumnInfo column)
        {
            if (value == null || value is DBNull)
            {
                return string.Empty;
            }
            if (column.FormatType != DevExpress.Utils.FormatType.None && !string.IsNullOrEmpty(column.FormatString) && value is IFormattable formattable)
            {
                try
                {
                    return column.FormatString.Contains("{") ? string.Format(column.FormatString, value) : formattable.ToString(column.FormatString, CultureInfo.CurrentCulture);
                }
                catch (FormatException)
                {
                }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>The popup size for a grid of the given number of rows.</summary>
        protected Size GetPopupSize(DataGridView grid, int rows)
        {
            int rowHeight = grid.RowTemplate.Height;
            int visibleRows = Math.Max(1, Math.Min(rows, Math.Max(1, Properties.DropDownRows)));
            int height = visibleRows * rowHeight + (grid.ColumnHeadersVisible ? grid.ColumnHeadersHeight : 0) + 4;
            int width = Properties.PopupWidth > 0 ? Properties.PopupWidth : Math.Max(Width, 120);
            return new Size(width, height);
        }

        private void PickRow(DataGridViewRow row)
        {
            if (row == null || !(row.Tag is int))
            {
                return;
            }
            IList list = Properties.GetDataList();
            int index = (int)row.Tag;
            if (index < list.Count)
            {
                ClosePopup(Properties.GetRowValue(list[index], Properties.ValueMember), true);
            }
        }
    }
}

// Stand-in for DevExpress's GridColumn: a column of a view that shows one field (FieldName) of the data source.
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        private string fieldName = string.Empty;
        private string caption = string.Empty;
        private int visibleIndex = -1;
        private int width = 75;
        private RepositoryItem columnEdit;
        private ColumnSortOrder sortOrder = ColumnSortOrder.None;

        public GridColumn()
        {
            SummaryItem = new GridColumnSummaryItem(this);
        }

        public ColumnView View { get; internal set; }
        public string Name { get; set; } = string.Empty;
        public object Tag { get; set; }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? string.Empty; Changed(); }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; Changed(); }
        }

        public string GetCaption() => string.IsNullOrEmpty(caption) ? fieldName : caption;

        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set
            {
                if (value == Visible)
                    return;
                visibleIndex = value ? NextVisibleIndex() : -1;
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < 0 ? -1 : value; Changed(); }
        }

        public int Width
        {
            get { return width; }
            set { width = value; Changed(); }
        }

        public string ToolTip { get; set; }
        public string CustomizationCaption { get; set; }
        public UnboundColumnType UnboundType { get; set; }

        internal ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; View?.GridControl?.ApplySort(View); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(); }
        }

        /// <summary>The name of the column's repository editor; empty when it has none.</summary>
        public string ColumnEditName
        {
            get { return columnEdit?.Name ?? string.Empty; }
        }

        public int ColumnHandle => View?.Columns.IndexOf(this) ?? -1;
        public System.Drawing.StringAlignment ImageAlignment { get; set; }

        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridColumnSummaryItem SummaryItem { get; }

        /// <summary>The column's summary over all rows of the view, formatted by SummaryItem.DisplayFormat.</summary>
        public string SummaryText
        {
            get
            {
                object value = CalcSummary();
                if (value == null)
                    return string.Empty;
                string format = SummaryItem.DisplayFormat;
                if (string.IsNullOrEmpty(format))
                    return Convert.ToString(value, CultureInfo.CurrentCulture);
                return string.Format(CultureInfo.CurrentCulture, format, value);
            }
        }

        internal object CalcSummary()
        {
            ColumnView view = View;
            if (view == null || SummaryItem.SummaryType == SummaryItemType.None)
                return null;
            string field = string.IsNullOrEmpty(SummaryItem.FieldName) ? fieldName : SummaryItem.FieldName;
            int count = view.RowCount;
            if (SummaryItem.SummaryType == SummaryItemType.Count)
                return count;
            decimal sum = 0, min = decimal.MaxValue, max = decimal.MinValue;
            int numbers = 0;
            for (int i = 0; i < count; i++)
            {
                object v = view.GetRowCellValue(i, field);
                if (v == null || v is DBNull)
                    continue;
                decimal d;
                try { d = Convert.ToDecimal(v, CultureInfo.CurrentCulture); }
                catch (Exception) { continue; }
                sum += d;
                min = Math.Min(min, d);
                max = Math.Max(max, d);
                numbers++;
            }
            switch (SummaryItem.SummaryType)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Average: return numbers == 0 ? (object)null : sum / numbers;
                case SummaryItemType.Min: return numbers == 0 ? (object)null : min;
                case SummaryItemType.Max: return numbers == 0 ? (object)null : max;
                default: return null;
            }
        }

        /// <summary>The display text of a value of this column.</summary>
        internal string FormatValue(object value)
        {
            if (value == null || value is DBNull)
                return string.Empty;
            string format = DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(format))
            {
                try
                {
                    return format.Contains("{") ? string.Format(CultureInfo.CurrentCulture, format, value)
                        : value is IFormattable f ? f.ToString(format, CultureInfo.CurrentCulture) : value.ToString();
                }
                catch (FormatException)
                {
                }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Groups the view's rows by this column; the stand-in grid shows groups as rows sorted by it.</summary>
        public void Group()
        {
            if (SortOrder == ColumnSortOrder.None)
                SortOrder = ColumnSortOrder.Ascending;
        }

        private int NextVisibleIndex()
        {
            int next = 0;
            if (View != null)
                foreach (GridColumn column in View.Columns)
                    if (column != this && column.visibleIndex >= next)
                        next = column.visibleIndex + 1;
            return next;
        }

        private void Changed()
        {
            View?.LayoutChanged();
        }

        public override string ToString() => GetCaption();
    }
}

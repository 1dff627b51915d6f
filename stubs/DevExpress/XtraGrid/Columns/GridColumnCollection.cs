// Stand-in for DevExpress's GridColumnCollection: the columns of a view, found by FieldName or name.
using System;
using System.Collections.ObjectModel;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;

        public GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public ColumnView View => view;

        /// <summary>The column with that field name (or, failing that, that name); null when none.</summary>
        public GridColumn this[string fieldName]
        {
            get
            {
                if (string.IsNullOrEmpty(fieldName))
                    return null;
                foreach (GridColumn column in this)
                    if (string.Equals(column.FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
                        return column;
                foreach (GridColumn column in this)
                    if (string.Equals(column.Name, fieldName, StringComparison.OrdinalIgnoreCase))
                        return column;
                return null;
            }
        }

        public void AddRange(GridColumn[] columns)
        {
            view.BeginUpdate();
            try
            {
                foreach (GridColumn column in columns)
                    Add(column);
            }
            finally
            {
                view.EndUpdate();
            }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = view;
            base.InsertItem(index, item);
            view.LayoutChanged();
        }

        protected override void SetItem(int index, GridColumn item)
        {
            item.View = view;
            base.SetItem(index, item);
            view.LayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.LayoutChanged();
        }

        protected override void ClearItems()
        {
            foreach (GridColumn column in this)
                column.View = null;
            base.ClearItems();
            view.LayoutChanged();
        }
    }
}

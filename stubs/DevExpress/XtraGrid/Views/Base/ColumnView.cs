// Stand-in for DevExpress's ColumnView: a view with columns that reads and writes the rows of its grid's data source.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class ColumnView : BaseView
    {
        private readonly Dictionary<object, Dictionary<string, object>> unboundValues = new Dictionary<object, Dictionary<string, object>>();
        private readonly HashSet<string> changingCells = new HashSet<string>();
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private GridColumn focusedColumn;
        private object pendingNewRow;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event RowEventHandler FocusedRowLoaded;
        public event RowObjectEventHandler RowUpdated;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowAllowEventHandler BeforeLeaveRow;
        public event CancelEventHandler ShowingEditor;

        /// <summary>The rows the view shows: the grid's list (through its CurrencyManager when bound).</summary>
        protected internal IList DataList => GridControl?.DataList;

        public int RowCount => DataList?.Count ?? 0;
        internal bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount;

        public virtual int FocusedRowHandle
        {
            get
            {
                if (IsMainView && GridControl.IsBound)
                {
                    int pos = GridControl.CurrentPosition;
                    return pos >= 0 ? pos : GridControl.InvalidRowHandle;
                }
                return IsValidRowHandle(focusedRowHandle) ? focusedRowHandle : GridControl.InvalidRowHandle;
            }
            set
            {
                int old = FocusedRowHandle;
                if (old == value)
                    return;
                if (IsMainView && GridControl.IsBound)
                {
                    if (!IsValidRowHandle(value))
                        return;
                    CommitPendingRow();
                    GridControl.CurrentPosition = value;
                    // The grid control raises FocusedRowChanged as its current row moves.
                    return;
                }
                focusedRowHandle = value;
                OnFocusedRowChanged(old, value);
            }
        }

        public virtual GridColumn FocusedColumn
        {
            get
            {
                if (IsMainView && GridControl.CurrentColumn != null)
                    return GridControl.CurrentColumn;
                return focusedColumn;
            }
            set
            {
                GridColumn old = FocusedColumn;
                focusedColumn = value;
                if (IsMainView && value != null)
                    GridControl.CurrentColumn = value;
                if (old != FocusedColumn)
                    OnFocusedColumnChanged(old, FocusedColumn);
            }
        }

        /// <summary>The in-place editor open over the focused cell; null when no cell is being edited.</summary>
        public DevExpress.XtraEditors.BaseEdit ActiveEditor => IsMainView ? GridControl.ActiveEditor : null;

        internal void OnFocusedRowChanged(int prevHandle, int newHandle)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prevHandle, newHandle));
            if (IsValidRowHandle(newHandle))
                FocusedRowLoaded?.Invoke(this, new RowEventArgs(newHandle));
        }

        internal void OnFocusedColumnChanged(GridColumn prev, GridColumn focused)
        {
            FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, focused));
        }

        internal bool OnBeforeLeaveRow(int rowHandle)
        {
            var e = new RowAllowEventArgs(rowHandle, true);
            BeforeLeaveRow?.Invoke(this, e);
            return e.Allow;
        }

        internal bool OnShowingEditor()
        {
            var e = new CancelEventArgs();
            ShowingEditor?.Invoke(this, e);
            return !e.Cancel;
        }

        internal object GetRow(int rowHandle)
        {
            IList list = DataList;
            if (list == null || rowHandle < 0 || rowHandle >= list.Count)
                return null;
            return list[rowHandle];
        }

        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;

        // The view shows the grid's list in its own order, so a row's handle is its index in the source.
        public int GetDataSourceRowIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? rowHandle : GridControl.InvalidRowHandle;
        public int GetRowHandle(int dataSourceIndex) => IsValidRowHandle(dataSourceIndex) ? dataSourceIndex : GridControl.InvalidRowHandle;

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            object row = GetRow(rowHandle);
            if (row == null || string.IsNullOrEmpty(fieldName))
                return null;
            if (row is DataRowView drv)
            {
                DataRow dataRow = drv.Row;
                if (dataRow.Table.Columns.Contains(fieldName))
                {
                    if (dataRow.RowState == DataRowState.Deleted)
                        return dataRow[fieldName, DataRowVersion.Original];
                    return drv[fieldName];
                }
            }
            else
            {
                PropertyDescriptor prop = TypeDescriptor.GetProperties(row).Find(fieldName, true);
                if (prop != null)
                    return prop.GetValue(row);
            }
            return unboundValues.TryGetValue(row, out var values) && values.TryGetValue(fieldName, out var v) ? v : null;
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column == null)
                return;
            SetRowCellValueCore(rowHandle, column.FieldName, column, value);
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetRowCellValueCore(rowHandle, fieldName, Columns[fieldName], value);
        }

        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(FocusedRowHandle, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);

        private void SetRowCellValueCore(int rowHandle, string fieldName, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || string.IsNullOrEmpty(fieldName))
                return;
            if (!WriteValue(row, fieldName, value))
                return;
            GridControl?.InvalidateRowOf(rowHandle);
            if (IsMainView && rowHandle == FocusedRowHandle)
                GridControl.MarkRowModified(rowHandle, true);
            RaiseCellValueChanged(rowHandle, column, value);
        }

        /// <summary>Writes a value into the data item; answers whether the field exists there or as unbound data.</summary>
        internal bool WriteValue(object row, string fieldName, object value)
        {
            if (row is DataRowView drv && drv.Row.Table.Columns.Contains(fieldName))
            {
                drv.Row[fieldName] = value ?? DBNull.Value;
                return true;
            }
            if (!(row is DataRowView))
            {
                PropertyDescriptor prop = TypeDescriptor.GetProperties(row).Find(fieldName, true);
                if (prop != null)
                {
                    if (prop.IsReadOnly)
                        return false;
                    prop.SetValue(row, value is DBNull ? null : value);
                    return true;
                }
            }
            if (!unboundValues.TryGetValue(row, out var values))
                unboundValues[row] = values = new Dictionary<string, object>();
            values[fieldName] = value;
            return true;
        }

        internal void RaiseCellValueChanging(int rowHandle, GridColumn column, object value)
        {
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        internal void RaiseCellValueChanged(int rowHandle, GridColumn column, object value)
        {
            // A handler that sets the same cell again does not loop.
            string key = rowHandle + "|" + (column?.FieldName ?? string.Empty);
            if (!changingCells.Add(key))
                return;
            try
            {
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            }
            finally
            {
                changingCells.Remove(key);
            }
        }

        /// <summary>Adds a new row to the data source and focuses it; it is committed when focus leaves it.</summary>
        public virtual void AddNewRow()
        {
            IList list = DataList;
            if (!(list is IBindingList bindingList) || !bindingList.AllowNew)
                return;
            CommitPendingRow();
            object item = bindingList.AddNew();
            pendingNewRow = item;
            int handle = list.IndexOf(item);
            if (handle < 0)
                handle = list.Count - 1;
            FocusedRowHandle = handle;
        }

        internal bool CommitPendingRow()
        {
            object item = pendingNewRow;
            if (item == null)
                return true;
            IList list = DataList;
            int handle = list?.IndexOf(item) ?? -1;
            if (handle < 0)
            {
                pendingNewRow = null;
                return true;
            }
            var validate = new ValidateRowEventArgs(handle, item);
            ValidateRow?.Invoke(this, validate);
            Exception error = null;
            if (validate.Valid)
            {
                try
                {
                    (item as IEditableObject)?.EndEdit();
                    if (list is ICancelAddNew cancel)
                        cancel.EndNew(handle);
                    pendingNewRow = null;
                    if (IsMainView)
                        GridControl.MarkRowModified(handle, false);
                    RowUpdated?.Invoke(this, new RowObjectEventArgs(handle, item));
                    return true;
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            }
            var invalid = new InvalidRowExceptionEventArgs(handle, item, error, string.IsNullOrEmpty(validate.ErrorText) ? error?.Message : validate.ErrorText);
            InvalidRowException?.Invoke(this, invalid);
            // The row stays focused and uncommitted; any mode but NoAction tells the user why.
            if (invalid.ExceptionMode != DevExpress.XtraEditors.Controls.ExceptionMode.NoAction)
                MessageBox.Show(invalid.ErrorText ?? string.Empty, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        internal bool IsPendingRow(int rowHandle) => pendingNewRow != null && GetRow(rowHandle) == pendingNewRow;

        /// <summary>Raises ValidateRow for a changed row that focus leaves; an invalid row keeps the focus.</summary>
        internal bool ValidateEditedRow(int rowHandle)
        {
            object item = GetRow(rowHandle);
            if (item == null)
                return true;
            var validate = new ValidateRowEventArgs(rowHandle, item);
            ValidateRow?.Invoke(this, validate);
            if (validate.Valid)
                return true;
            var invalid = new InvalidRowExceptionEventArgs(rowHandle, item, null, validate.ErrorText);
            InvalidRowException?.Invoke(this, invalid);
            if (invalid.ExceptionMode != DevExpress.XtraEditors.Controls.ExceptionMode.NoAction)
                MessageBox.Show(invalid.ErrorText ?? string.Empty, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        internal void CancelPendingRow()
        {
            object item = pendingNewRow;
            pendingNewRow = null;
            if (item == null)
                return;
            IList list = DataList;
            int handle = list?.IndexOf(item) ?? -1;
            if (list is ICancelAddNew cancel && handle >= 0)
                cancel.CancelNew(handle);
            else
                (item as IEditableObject)?.CancelEdit();
        }

        /// <summary>Raised by the grid control after the user changed a row through it.</summary>
        internal void RaiseRowUpdated(int rowHandle)
        {
            RowUpdated?.Invoke(this, new RowObjectEventArgs(rowHandle, GetRow(rowHandle)));
        }

        public virtual int[] GetSelectedRows()
        {
            if (IsMainView)
                return GridControl.GetSelectedRowHandles(IsMultiSelect);
            int focused = FocusedRowHandle;
            return IsValidRowHandle(focused) ? new[] { focused } : new int[0];
        }

        protected virtual bool IsMultiSelect => false;

        public virtual void SelectRow(int rowHandle)
        {
            if (IsMainView)
                GridControl.SelectRowHandle(rowHandle, true);
        }

        public virtual void ClearSelection()
        {
            if (IsMainView)
                GridControl.ClearSelection();
        }

        public virtual void SelectAll()
        {
            if (IsMainView)
                GridControl.SelectAll();
        }

        public virtual void DeleteRow(int rowHandle)
        {
            IList list = DataList;
            if (list == null || !IsValidRowHandle(rowHandle))
                return;
            if (pendingNewRow != null && list[rowHandle] == pendingNewRow)
            {
                CancelPendingRow();
                return;
            }
            list.RemoveAt(rowHandle);
        }

        public virtual void DeleteSelectedRows()
        {
            foreach (int handle in GetSelectedRows().OrderByDescending(h => h))
                DeleteRow(handle);
        }

        public void MoveFirst()
        {
            if (RowCount > 0)
                FocusedRowHandle = 0;
        }

        public void MoveNext()
        {
            if (FocusedRowHandle + 1 < RowCount)
                FocusedRowHandle = FocusedRowHandle + 1;
        }

        public void MovePrev()
        {
            if (FocusedRowHandle > 0)
                FocusedRowHandle = FocusedRowHandle - 1;
        }

        /// <summary>Creates one column per field of the grid's data source.</summary>
        internal void PopulateColumns()
        {
            PropertyDescriptorCollection props = GridControl?.GetItemProperties();
            if (props == null)
                return;
            BeginUpdate();
            try
            {
                Columns.Clear();
                foreach (PropertyDescriptor prop in props)
                {
                    if (typeof(IList).IsAssignableFrom(prop.PropertyType) && prop.PropertyType != typeof(byte[]))
                        continue;
                    GridColumn column = CreateColumn();
                    column.FieldName = prop.Name;
                    column.Caption = prop.DisplayName;
                    column.Name = "col" + prop.Name;
                    column.Visible = true;
                    Columns.Add(column);
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        protected internal virtual GridColumn CreateColumn() => new GridColumn();

        internal virtual bool IsEditable => true;
    }
}

// Stand-in for DevExpress's GridControl: a DataGridView that shows the rows of its DataSource through its MainView's columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView, ISupportInitialize, INavigatableControl
    {
        internal const int InvalidRowHandle = int.MinValue;
        internal const int NewItemRowHandle = int.MinValue + 1;

        private BaseView mainView;
        private BaseView focusedView;
        private object dataSource;
        private IList unboundList;
        private CurrencyManager currencyManager;
        private int lastPosition = InvalidRowHandle;
        private GridColumn lastColumn;
        private int initCount;
        private int updateCount;
        private bool syncing;
        private readonly HashSet<int> dirtyRows = new HashSet<int>();
        private ControlNavigator embeddedNavigator;
        private BaseView defaultView;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            LevelTree = new GridLevelTree();
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersWidth = 24;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            BackgroundColor = SystemColors.Window;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            defaultView = new GridView();
            MainView = defaultView;
        }

        public event ViewFocusEventHandler FocusedViewChanged;
        public event KeyEventHandler ProcessGridKey;
        public event KeyEventHandler EditorKeyDown;

        public ViewRepositoryCollection ViewCollection { get; }
        public GridLevelTree LevelTree { get; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public ControlNavigator EmbeddedNavigator => embeddedNavigator ?? (embeddedNavigator = new ControlNavigator { NavigatableControl = this });

        /// <summary>Moves the main view's focused row as the navigator button says.</summary>
        void INavigatableControl.DoAction(NavigatorButtonType type)
        {
            if (!(mainView is ColumnView view))
                return;
            int count = view.RowCount;
            int focused = Math.Max(view.FocusedRowHandle, 0);
            int page = Math.Max(DisplayedRowCount(false), 1);
            switch (type)
            {
                case NavigatorButtonType.First: view.MoveFirst(); break;
                case NavigatorButtonType.Prev: view.MovePrev(); break;
                case NavigatorButtonType.Next: view.MoveNext(); break;
                case NavigatorButtonType.Last: if (count > 0) view.FocusedRowHandle = count - 1; break;
                case NavigatorButtonType.PrevPage: if (count > 0) view.FocusedRowHandle = Math.Max(focused - page, 0); break;
                case NavigatorButtonType.NextPage: if (count > 0) view.FocusedRowHandle = Math.Min(focused + page, count - 1); break;
                case NavigatorButtonType.Append: view.AddNewRow(); break;
                case NavigatorButtonType.Remove: view.DeleteRow(view.FocusedRowHandle); break;
                case NavigatorButtonType.EndEdit: view.CommitPendingRow(); break;
                case NavigatorButtonType.CancelEdit: view.CancelPendingRow(); break;
            }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value)
                    return;
                BaseView prev = focusedView;
                if (defaultView != null && mainView == defaultView && value != null)
                {
                    ViewCollection.Remove(defaultView);
                    defaultView = null;
                }
                mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value))
                        ViewCollection.Add(value);
                    if (value.GridControl != this)
                        value.GridControl = this;
                }
                focusedView = value;
                SyncView();
                if (initCount == 0)
                    FocusedViewChanged?.Invoke(this, new ViewFocusEventArgs(prev, value));
            }
        }

        public new object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                BindData();
            }
        }

        private void BindData()
        {
            CloseInplaceEditor(false);
            unboundList = null;
            dirtyRows.Clear();
            if (mainView is ColumnView view && view.Columns.Count == 0 && dataSource != null)
                view.PopulateColumns();
            syncing = true;
            try
            {
                base.DataSource = dataSource;
            }
            finally
            {
                syncing = false;
            }
            SyncView();
            HookCurrencyManager();
            if (mainView is ColumnView cv)
                ApplySort(cv);
            foreach (BaseView each in ViewCollection)
                each.RaiseDataSourceChanged(EventArgs.Empty);
        }

        /// <summary>The list the main view shows; through the CurrencyManager when the grid has a BindingContext.</summary>
        internal IList DataList
        {
            get
            {
                if (dataSource == null)
                    return null;
                CurrencyManager cm = GetCurrencyManager();
                if (cm != null)
                    return cm.List;
                if (unboundList == null)
                    unboundList = ResolveList(dataSource);
                return unboundList;
            }
        }

        internal bool IsBound => GetCurrencyManager() != null;

        internal int CurrentPosition
        {
            get
            {
                CurrencyManager cm = GetCurrencyManager();
                if (cm == null || cm.Count == 0)
                    return -1;
                if (CurrentCell != null && CurrentCell.RowIndex >= 0 && CurrentCell.RowIndex < cm.Count)
                    return CurrentCell.RowIndex;
                return cm.Position;
            }
            set
            {
                CurrencyManager cm = GetCurrencyManager();
                if (cm == null || value < 0 || value >= cm.Count)
                    return;
                DataGridViewColumn column = CurrentCell?.OwningColumn;
                if (column == null || !column.Visible)
                    column = Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                if (column != null && value < Rows.Count)
                {
                    try
                    {
                        CurrentCell = Rows[value].Cells[column.Index];
                    }
                    catch (InvalidOperationException)
                    {
                        cm.Position = value;
                    }
                }
                else
                {
                    cm.Position = value;
                }
                CheckFocusedRow();
            }
        }

        internal GridColumn CurrentColumn
        {
            get { return CurrentCell?.OwningColumn?.Tag as GridColumn; }
            set
            {
                DataGridViewColumn column = FindDgvColumn(value);
                if (column == null || !column.Visible || CurrentCell == null)
                    return;
                try
                {
                    CurrentCell = Rows[CurrentCell.RowIndex].Cells[column.Index];
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        private CurrencyManager GetCurrencyManager()
        {
            if (dataSource == null || BindingContext == null)
                return null;
            try
            {
                return BindingContext[dataSource, string.Empty] as CurrencyManager;
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        private void HookCurrencyManager()
        {
            CurrencyManager cm = GetCurrencyManager();
            if (cm == currencyManager)
                return;
            if (currencyManager != null)
                currencyManager.PositionChanged -= OnPositionChanged;
            currencyManager = cm;
            if (cm != null)
                cm.PositionChanged += OnPositionChanged;
            CheckFocusedRow();
        }

        private void OnPositionChanged(object sender, EventArgs e) => CheckFocusedRow();

        /// <summary>Raises the main view's FocusedRowChanged when the current row moved.</summary>
        private void CheckFocusedRow()
        {
            if (!(mainView is ColumnView view) || syncing)
                return;
            int now = view.FocusedRowHandle;
            if (now == lastPosition)
                return;
            int prev = lastPosition;
            lastPosition = now;
            view.OnFocusedRowChanged(prev, now);
        }

        internal PropertyDescriptorCollection GetItemProperties()
        {
            return ItemProperties(dataSource);
        }

        /// <summary>The list a data source stands for (a DataTable's DefaultView, a BindingSource itself ...).</summary>
        internal static IList ResolveList(object source)
        {
            if (source is IListSource listSource)
                return listSource.GetList();
            return source as IList;
        }

        /// <summary>The fields of a data source's items (Mono lacks ListBindingHelper's version of this).</summary>
        internal static PropertyDescriptorCollection ItemProperties(object source)
        {
            IList list = ResolveList(source);
            if (list == null)
                return null;
            if (list is ITypedList typed)
                return typed.GetItemProperties(null);
            if (list.Count > 0 && list[0] != null)
                return TypeDescriptor.GetProperties(list[0]);
            var indexer = list.GetType().GetProperty("Item", new[] { typeof(int) });
            if (indexer != null && indexer.PropertyType != typeof(object))
                return TypeDescriptor.GetProperties(indexer.PropertyType);
            return null;
        }

        void ISupportInitialize.BeginInit()
        {
            initCount++;
        }

        void ISupportInitialize.EndInit()
        {
            if (initCount > 0)
                initCount--;
            SyncView();
        }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            if (updateCount > 0)
                updateCount--;
            SyncView();
        }

        internal void RefreshDataSource()
        {
            unboundList = null;
            GetCurrencyManager()?.Refresh();
            Invalidate();
        }

        /// <summary>Brings the DataGridView columns and switches in line with the main view's columns and options.</summary>
        internal void SyncView()
        {
            if (initCount > 0 || updateCount > 0 || syncing)
                return;
            syncing = true;
            try
            {
                ColumnView view = mainView as ColumnView;
                PropertyDescriptorCollection props = GetItemProperties();
                var ordered = view == null ? new List<GridColumn>() : view.Columns.Cast<GridColumn>()
                    .OrderBy(c => c.Visible ? 0 : 1).ThenBy(c => c.VisibleIndex).ToList();
                var bound = ordered.Select(c => props != null && !string.IsNullOrEmpty(c.FieldName) ? props.Find(c.FieldName, true) : null).ToList();
                bool same = Columns.Count == ordered.Count;
                for (int i = 0; same && i < ordered.Count; i++)
                {
                    DataGridViewColumn existing = FindDgvColumn(ordered[i]);
                    same = existing != null && existing.DataPropertyName == (bound[i]?.Name ?? string.Empty)
                        && existing is DataGridViewCheckBoxColumn == IsBool(bound[i]);
                }
                if (!same)
                {
                    int row = CurrentCell?.RowIndex ?? -1;
                    GridColumn current = CurrentColumn;
                    Columns.Clear();
                    for (int i = 0; i < ordered.Count; i++)
                    {
                        DataGridViewColumn dc = IsBool(bound[i]) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                        dc.Tag = ordered[i];
                        dc.DataPropertyName = bound[i]?.Name ?? string.Empty;
                        Columns.Add(dc);
                    }
                    if (row >= 0 && row < Rows.Count)
                        RestoreCurrentCell(row, current);
                }
                for (int i = 0; i < ordered.Count; i++)
                {
                    GridColumn column = ordered[i];
                    DataGridViewColumn dc = FindDgvColumn(column);
                    dc.Name = string.IsNullOrEmpty(column.Name) ? column.FieldName : column.Name;
                    dc.HeaderText = column.GetCaption();
                    dc.Visible = column.Visible;
                    dc.Width = column.Width > 0 ? column.Width : 75;
                    dc.FillWeight = Math.Max(dc.Width, 1);
                    bool sortable = bound[i] != null && column.OptionsColumn.AllowSort != DevExpress.Utils.DefaultBoolean.False
                        && !(view is GridView sv && !sv.OptionsCustomization.AllowSort);
                    dc.SortMode = sortable ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                    dc.DisplayIndex = i;
                }
                if (view != null)
                    ApplyOptions(view);
            }
            catch (InvalidOperationException)
            {
                // The DataGridView refuses column changes inside some of its own events; do it once they are over.
                if (IsHandleCreated)
                    BeginInvoke(new Action(SyncView));
            }
            finally
            {
                syncing = false;
            }
        }

        private static bool IsBool(PropertyDescriptor prop) => prop != null && (prop.PropertyType == typeof(bool) || prop.PropertyType == typeof(bool?));

        private void RestoreCurrentCell(int row, GridColumn column)
        {
            DataGridViewColumn dc = FindDgvColumn(column);
            if (dc == null || !dc.Visible)
                dc = Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            if (dc == null)
                return;
            try
            {
                CurrentCell = Rows[row].Cells[dc.Index];
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void ApplyOptions(ColumnView view)
        {
            if (view is GridView gv)
            {
                ColumnHeadersVisible = gv.OptionsView.ShowColumnHeaders;
                RowHeadersVisible = gv.OptionsView.ShowIndicator;
                MultiSelect = gv.OptionsSelection.MultiSelect;
                SelectionMode = gv.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect
                    ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
                AllowUserToAddRows = gv.OptionsView.NewItemRowPosition != NewItemRowPosition.None && IsViewEditable(gv)
                    && gv.OptionsBehavior.AllowAddRows != DevExpress.Utils.DefaultBoolean.False;
                AutoSizeColumnsMode = gv.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            }
            else
            {
                ColumnHeadersVisible = true;
                RowHeadersVisible = false;
                AllowUserToAddRows = false;
            }
        }

        private static bool IsViewEditable(ColumnView view) => view.IsEditable;

        internal void ApplySort(ColumnView view)
        {
            if (view != mainView || syncing)
                return;
            var sorted = view.Columns.Cast<GridColumn>()
                .Where(c => c.SortOrder != DevExpress.Data.ColumnSortOrder.None && !string.IsNullOrEmpty(c.FieldName))
                .ToList();
            if (sorted.Count == 0)
                return;
            IList list = DataList;
            var text = new StringBuilder();
            foreach (GridColumn column in sorted)
            {
                if (text.Length > 0)
                    text.Append(", ");
                text.Append('[').Append(column.FieldName).Append(']')
                    .Append(column.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? " DESC" : " ASC");
            }
            try
            {
                if (list is DataView dv)
                    dv.Sort = text.ToString();
                else if (list is BindingSource bs && bs.SupportsSorting)
                    bs.Sort = text.ToString();
            }
            catch (Exception ex) when (ex is IndexOutOfRangeException || ex is ArgumentException || ex is EvaluateException)
            {
            }
        }

        internal DataGridViewColumn FindDgvColumn(GridColumn column)
        {
            if (column == null)
                return null;
            foreach (DataGridViewColumn dc in Columns)
                if (dc.Tag == column)
                    return dc;
            return null;
        }

        internal int[] GetSelectedRowHandles(bool multiSelect)
        {
            int count = DataList?.Count ?? 0;
            int focused = (mainView as ColumnView)?.FocusedRowHandle ?? InvalidRowHandle;
            if (!multiSelect)
                return focused >= 0 && focused < count ? new[] { focused } : new int[0];
            var handles = new SortedSet<int>();
            foreach (DataGridViewRow row in SelectedRows)
                if (row.Index >= 0 && row.Index < count)
                    handles.Add(row.Index);
            foreach (DataGridViewCell cell in SelectedCells)
                if (cell.RowIndex >= 0 && cell.RowIndex < count)
                    handles.Add(cell.RowIndex);
            if (handles.Count == 0 && focused >= 0 && focused < count)
                handles.Add(focused);
            return handles.ToArray();
        }

        internal void SelectRowHandle(int rowHandle, bool select)
        {
            if (rowHandle >= 0 && rowHandle < Rows.Count)
                Rows[rowHandle].Selected = select;
        }

        internal void InvalidateRowOf(int rowHandle)
        {
            if (rowHandle >= 0 && rowHandle < Rows.Count)
                InvalidateRow(rowHandle);
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            HookCurrencyManager();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            SyncView();
            HookCurrencyManager();
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            CheckFocusedRow();
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            CloseInplaceEditor(true);
            base.OnCurrentCellChanged(e);
            if (syncing)
                return;
            CheckFocusedRow();
            GridColumn now = CurrentColumn;
            if (now != lastColumn && mainView is ColumnView view)
            {
                GridColumn prev = lastColumn;
                lastColumn = now;
                view.OnFocusedColumnChanged(prev, now);
            }
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(Columns[e.ColumnIndex].Tag is GridColumn column) || !(mainView is ColumnView view))
                return;
            int count = DataList?.Count ?? 0;
            if (e.RowIndex >= count)
                return;
            object value = string.IsNullOrEmpty(Columns[e.ColumnIndex].DataPropertyName) ? view.GetRowCellValue(e.RowIndex, column) : e.Value;
            if (Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                e.Value = value;
                return;
            }
            if (column.ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUp)
                value = LookUpDisplay(lookUp, value);
            e.Value = column.FormatValue(value);
            e.FormattingApplied = true;
        }

        private static object LookUpDisplay(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lookUp, object value)
        {
            if (value == null || value is DBNull || lookUp.DataSource == null || string.IsNullOrEmpty(lookUp.ValueMember))
                return value;
            IList list = ResolveList(lookUp.DataSource);
            PropertyDescriptorCollection props = ItemProperties(lookUp.DataSource);
            if (list == null || props == null)
                return value;
            PropertyDescriptor valueProp = props.Find(lookUp.ValueMember, true);
            PropertyDescriptor displayProp = string.IsNullOrEmpty(lookUp.DisplayMember) ? valueProp : props.Find(lookUp.DisplayMember, true);
            if (valueProp == null || displayProp == null)
                return value;
            foreach (object item in list)
                if (Equals(Convert.ToString(valueProp.GetValue(item)), Convert.ToString(value)))
                    return displayProp.GetValue(item);
            return value;
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            if (e.Cancel || !(mainView is ColumnView view))
                return;
            GridColumn column = e.ColumnIndex >= 0 ? Columns[e.ColumnIndex].Tag as GridColumn : null;
            if (!view.IsEditable || column == null || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly || !view.OnShowingEditor())
            {
                e.Cancel = true;
                return;
            }
            if (column.ColumnEdit != null && !(Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                e.Cancel = true;
                BeginInvokeIfPossible(() => ShowInplaceEditor(view, e.RowIndex, e.ColumnIndex, column));
            }
        }

        private BaseEdit activeEditor;
        private RepositoryItem activeItem;
        private RepositoryItem scratchItem;
        private GridColumn activeColumn;
        private object activeRow;
        private object activeStartValue;
        private bool closingEditor;

        internal BaseEdit ActiveEditor => activeEditor;

        private void BeginInvokeIfPossible(Action action)
        {
            if (IsHandleCreated)
                BeginInvoke(action);
            else
                action();
        }

        /// <summary>Opens the column's repository editor over the cell; it edits the cell's value and posts it when closed.</summary>
        private void ShowInplaceEditor(ColumnView view, int rowIndex, int columnIndex, GridColumn column)
        {
            CloseInplaceEditor(true);
            if (rowIndex >= (DataList?.Count ?? 0))
            {
                view.AddNewRow();
                rowIndex = view.FocusedRowHandle;
            }
            object row = view.GetRow(rowIndex);
            if (row == null || rowIndex >= Rows.Count || columnIndex >= Columns.Count)
                return;
            RepositoryItem item = column.ColumnEdit;
            BaseEdit edit = item.CreateEditor();
            object value = view.GetRowCellValue(rowIndex, column);
            // The editor takes the cell's value through a scratch item, so the column's handlers see only the user's changes.
            try
            {
                scratchItem = (RepositoryItem)Activator.CreateInstance(item.GetType());
                edit.AttachProperties(scratchItem);
                edit.EditValue = value;
                edit.AttachProperties(item);
            }
            catch (MissingMethodException)
            {
                scratchItem = null;
                edit.EditValue = value;
            }
            edit.InplaceType = true;
            activeEditor = edit;
            activeItem = item;
            activeColumn = column;
            activeRow = row;
            activeStartValue = value;
            edit.Bounds = GetCellDisplayRectangle(columnIndex, rowIndex, false);
            edit.KeyDown += OnEditorKeyDown;
            edit.Leave += OnEditorLeave;
            Controls.Add(edit);
            edit.Focus();
        }

        private void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            EditorKeyDown?.Invoke(this, e);
            if (!e.Handled)
                ProcessGridKey?.Invoke(this, e);
            if (!e.Handled)
                mainView?.RaiseKeyDown(e);
            if (e.Handled)
                return;
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                CloseInplaceEditor(false);
                Focus();
            }
            else if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
                if (CloseInplaceEditor(true))
                    Focus();
            }
        }

        private void OnEditorLeave(object sender, EventArgs e)
        {
            CloseInplaceEditor(true);
        }

        /// <summary>Closes the in-place editor; with post, writes its value to the cell first. Answers false when validation kept it open.</summary>
        internal bool CloseInplaceEditor(bool post)
        {
            BaseEdit edit = activeEditor;
            if (edit == null || closingEditor)
                return true;
            closingEditor = true;
            try
            {
                if (post && mainView is ColumnView view)
                {
                    edit.DoValidate();
                    object value = edit.EditValue;
                    if (mainView is GridView gv && !gv.OnValidatingEditor(value, out string error))
                    {
                        if (!string.IsNullOrEmpty(error))
                            MessageBox.Show(error);
                        return false;
                    }
                    int handle = DataList?.IndexOf(activeRow) ?? -1;
                    if (handle >= 0 && !Equals(value, activeStartValue))
                    {
                        view.RaiseCellValueChanging(handle, activeColumn, value);
                        view.SetRowCellValue(handle, activeColumn, value);
                        dirtyRows.Add(handle);
                    }
                }
                activeEditor = null;
                edit.KeyDown -= OnEditorKeyDown;
                edit.Leave -= OnEditorLeave;
                if (scratchItem != null)
                    edit.AttachProperties(scratchItem);
                Controls.Remove(edit);
                edit.Dispose();
                activeItem = null;
                activeColumn = null;
                activeRow = null;
                scratchItem = null;
                return true;
            }
            finally
            {
                closingEditor = false;
            }
        }

        private TextBox findBox;
        private string findBaseFilter;
        private int findHeaderHeight;

        /// <summary>Shows a search box over the column headers; typing filters the rows to those containing the text.</summary>
        internal void ShowFindPanel()
        {
            if (findBox != null)
            {
                findBox.Focus();
                return;
            }
            findBaseFilter = (DataList as DataView)?.RowFilter ?? (DataList as BindingSource)?.Filter;
            findBox = new TextBox { Location = Point.Empty, Width = ClientSize.Width, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            findHeaderHeight = ColumnHeadersHeight;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersHeight = findHeaderHeight + findBox.Height;
            ColumnHeadersDefaultCellStyle.Padding = new Padding(0, findBox.Height, 0, 0);
            findBox.TextChanged += (sender, e) => ApplyFindText(findBox.Text);
            findBox.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Escape)
                    HideFindPanel();
            };
            Controls.Add(findBox);
            findBox.Focus();
        }

        internal void HideFindPanel()
        {
            if (findBox == null)
                return;
            ApplyFindText(string.Empty);
            Controls.Remove(findBox);
            findBox.Dispose();
            findBox = null;
            ColumnHeadersHeight = findHeaderHeight;
            ColumnHeadersDefaultCellStyle.Padding = Padding.Empty;
        }

        private void ApplyFindText(string text)
        {
            var parts = new List<string>();
            if (!string.IsNullOrEmpty(text))
            {
                string like = text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
                foreach (DataGridViewColumn dc in Columns)
                    if (dc.Visible && !string.IsNullOrEmpty(dc.DataPropertyName))
                        parts.Add("CONVERT([" + dc.DataPropertyName.Replace("]", "\\]") + "], 'System.String') LIKE '%" + like + "%'");
            }
            string filter = parts.Count == 0 ? findBaseFilter : "(" + string.Join(" OR ", parts) + ")"
                + (string.IsNullOrEmpty(findBaseFilter) ? string.Empty : " AND (" + findBaseFilter + ")");
            try
            {
                if (DataList is DataView dv)
                    dv.RowFilter = filter;
                else if (DataList is BindingSource bs && bs.SupportsFiltering)
                    bs.Filter = filter;
            }
            catch (Exception ex) when (ex is EvaluateException || ex is SyntaxErrorException || ex is ArgumentException)
            {
            }
        }

        private Control editingControl;

        /// <summary>Keys typed in the grid's own cell editor reach the same events as those of a repository editor.</summary>
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            if (editingControl != null)
                editingControl.KeyDown -= OnCellEditorKeyDown;
            editingControl = e.Control;
            if (editingControl != null)
                editingControl.KeyDown += OnCellEditorKeyDown;
        }

        private void OnCellEditorKeyDown(object sender, KeyEventArgs e)
        {
            EditorKeyDown?.Invoke(this, e);
            if (!e.Handled)
                ProcessGridKey?.Invoke(this, e);
            if (!e.Handled)
                mainView?.RaiseKeyDown(e);
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            CloseInplaceEditor(true);
            base.OnScroll(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            mainView?.RaiseMouseEnter(e);
        }

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);
            if (e.Cancel || !IsCurrentCellInEditMode || !(mainView is GridView view))
                return;
            string error;
            if (!view.OnValidatingEditor(e.FormattedValue, out error))
            {
                e.Cancel = true;
                if (!string.IsNullOrEmpty(error))
                    MessageBox.Show(error);
            }
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (syncing || e.RowIndex < 0 || e.ColumnIndex < 0 || !(mainView is ColumnView view))
                return;
            DataGridViewColumn dc = Columns[e.ColumnIndex];
            if (!(dc.Tag is GridColumn column))
                return;
            object value = Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            object row = view.GetRow(e.RowIndex);
            if (string.IsNullOrEmpty(dc.DataPropertyName) && row != null)
                view.WriteValue(row, column.FieldName, value);
            dirtyRows.Add(e.RowIndex);
            view.RaiseCellValueChanging(e.RowIndex, column, value);
            view.RaiseCellValueChanged(e.RowIndex, column, value);
        }

        protected override void OnRowValidating(DataGridViewCellCancelEventArgs e)
        {
            base.OnRowValidating(e);
            if (e.Cancel || syncing || !(mainView is ColumnView view))
                return;
            if (!view.OnBeforeLeaveRow(e.RowIndex))
                e.Cancel = true;
            else if (view.IsPendingRow(e.RowIndex))
                e.Cancel = !view.CommitPendingRow();
            else if (dirtyRows.Contains(e.RowIndex))
                e.Cancel = !view.ValidateEditedRow(e.RowIndex);
        }

        internal void MarkRowModified(int rowHandle, bool modified)
        {
            if (modified)
                dirtyRows.Add(rowHandle);
            else
                dirtyRows.Remove(rowHandle);
        }

        protected override void OnRowValidated(DataGridViewCellEventArgs e)
        {
            base.OnRowValidated(e);
            if (dirtyRows.Remove(e.RowIndex) && mainView is ColumnView view)
                view.RaiseRowUpdated(e.RowIndex);
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            base.OnDataError(false, e);
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            if (e.RowIndex < 0 || !(mainView is GridView view))
                return;
            GridColumn column = e.ColumnIndex >= 0 ? Columns[e.ColumnIndex].Tag as GridColumn : null;
            view.OnRowClicks(e.RowIndex, column, e.Button, e.Clicks, e.X, e.Y);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right && mainView is GridView view)
                view.OnPopupMenuShowing(new Point(e.X, e.Y));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            mainView?.RaiseMouseDown(e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            mainView?.RaiseClick(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            mainView?.RaiseDoubleClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            ProcessGridKey?.Invoke(this, e);
            if (!e.Handled)
                mainView?.RaiseKeyDown(e);
            if (!e.Handled)
                base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            mainView?.RaiseKeyUp(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            mainView?.RaiseGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            mainView?.RaiseLostFocus(e);
        }
    }
}

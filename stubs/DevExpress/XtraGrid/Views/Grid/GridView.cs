// Stand-in for DevExpress's GridView: the tabular view of a GridControl (rows and columns, selection, new-item row, context menu event).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView.View = this;
            OptionsBehavior.View = this;
            OptionsSelection.View = this;
        }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int RowHeight { get; set; } = -1;
        public string ViewCaption { get; set; }

        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event EventHandler ColumnChanged;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;

        protected override bool IsMultiSelect => OptionsSelection.MultiSelect;

        internal override bool IsEditable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;

        /// <summary>What lies under a point of the grid control: a row, a cell, a column header.</summary>
        public GridHitInfo CalcHitInfo(Point point)
        {
            var info = new GridHitInfo();
            GridControl grid = GridControl;
            if (grid == null || !IsMainView)
                return info;
            DataGridView.HitTestInfo hit = grid.HitTest(point.X, point.Y);
            GridColumn column = hit.ColumnIndex >= 0 ? grid.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            info.Column = column;
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell:
                    info.RowHandle = hit.RowIndex < RowCount ? hit.RowIndex : GridControl.NewItemRowHandle;
                    info.HitTest = GridHitTest.RowCell;
                    break;
                case DataGridViewHitTestType.RowHeader:
                    info.RowHandle = hit.RowIndex < RowCount ? hit.RowIndex : GridControl.NewItemRowHandle;
                    info.HitTest = GridHitTest.RowIndicator;
                    break;
                case DataGridViewHitTestType.ColumnHeader:
                    info.HitTest = GridHitTest.Column;
                    break;
                default:
                    info.HitTest = GridHitTest.EmptyRow;
                    break;
            }
            return info;
        }

        internal override void LayoutChanged()
        {
            base.LayoutChanged();
            ColumnChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void OnRowClicks(int rowHandle, GridColumn column, MouseButtons button, int clicks, int x, int y)
        {
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(new MouseEventArgs(button, clicks, x, y, 0), rowHandle, column));
            RowClick?.Invoke(this, new RowClickEventArgs(new MouseEventArgs(button, clicks, x, y, 0), rowHandle));
        }

        internal void OnPopupMenuShowing(Point point)
        {
            var e = new PopupMenuShowingEventArgs(CalcHitInfo(point));
            PopupMenuShowing?.Invoke(this, e);
        }

        internal bool OnValidatingEditor(object value, out string errorText)
        {
            errorText = null;
            if (ValidatingEditor == null)
                return true;
            var e = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor(this, e);
            errorText = e.ErrorText;
            return e.Valid;
        }

        public void ShowFindPanel()
        {
            if (IsMainView)
                GridControl.ShowFindPanel();
        }

        public void HideFindPanel()
        {
            if (IsMainView)
                GridControl.HideFindPanel();
        }

        public bool IsFirstRow => FocusedRowHandle == 0;
    }
}

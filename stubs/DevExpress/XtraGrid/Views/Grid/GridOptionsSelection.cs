// Stand-in for DevExpress's GridOptionsSelection: single or multiple row selection of a GridView.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsSelection : ViewBaseOptions
    {
        private bool multiSelect;
        private GridMultiSelectMode multiSelectMode;

        public bool MultiSelect { get => multiSelect; set => Set(ref multiSelect, value); }
        public GridMultiSelectMode MultiSelectMode { get => multiSelectMode; set => Set(ref multiSelectMode, value); }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }
}

// Stand-in for DevExpress's GridOptionsView: what parts of a GridView are shown.
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView : ViewBaseOptions
    {
        private bool showColumnHeaders = true;
        private bool showIndicator = true;
        private bool columnAutoWidth = true;
        private NewItemRowPosition newItemRowPosition;

        public bool ShowColumnHeaders { get => showColumnHeaders; set => Set(ref showColumnHeaders, value); }
        public bool ShowIndicator { get => showIndicator; set => Set(ref showIndicator, value); }
        public bool ColumnAutoWidth { get => columnAutoWidth; set => Set(ref columnAutoWidth, value); }
        public NewItemRowPosition NewItemRowPosition { get => newItemRowPosition; set => Set(ref newItemRowPosition, value); }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
    }
}

// Stand-in for DevExpress's ColumnViewOptionsFind: switches of a view's find panel.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsFind
    {
        public bool ShowCloseButton { get; set; } = true;
    }
}

// Stand-in for DevExpress's ColumnViewOptionsFilter: filter UI switches of a GridView (designer switches).
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
    }
}

// Stand-in for DevExpress's GridColumnSummaryItem: the footer summary of a grid column.
namespace DevExpress.XtraGrid
{
    public class GridColumnSummaryItem : GridSummaryItem
    {
    }
}

// Stand-in for DevExpress's GridOptionsPrint: printing switches of a GridView (designer switches).
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsPrint
    {
        public bool UsePrintStyles { get; set; } = true;
    }
}

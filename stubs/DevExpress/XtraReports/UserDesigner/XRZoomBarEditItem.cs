// Stand-in for DevExpress's XRZoomBarEditItem: the designer's zoom box on a bar.
namespace DevExpress.XtraReports.UserDesigner
{
    public class XRZoomBarEditItem : DevExpress.XtraBars.BarEditItem
    {
    }
}

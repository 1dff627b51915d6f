// Stand-in for DevExpress's XRBarToolbarsListItem: the designer's menu of toolbars.
namespace DevExpress.XtraReports.UserDesigner
{
    public class XRBarToolbarsListItem : DevExpress.XtraBars.BarLinkContainerItem
    {
    }
}

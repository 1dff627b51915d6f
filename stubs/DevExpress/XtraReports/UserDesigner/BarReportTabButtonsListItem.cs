// Stand-in for DevExpress's BarReportTabButtonsListItem: the designer's menu of report layout tabs.
namespace DevExpress.XtraReports.UserDesigner
{
    public class BarReportTabButtonsListItem : DevExpress.XtraBars.BarLinkContainerItem
    {
    }
}

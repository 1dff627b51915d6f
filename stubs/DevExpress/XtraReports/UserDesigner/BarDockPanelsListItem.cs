// Stand-in for DevExpress's designer BarDockPanelsListItem: the designer's menu of dock panels (and toolbars).
namespace DevExpress.XtraReports.UserDesigner
{
    public class BarDockPanelsListItem : DevExpress.XtraBars.BarLinkContainerItem
    {
        public bool ShowCustomizationItem { get; set; } = true;

        public bool ShowDockPanels { get; set; } = true;

        public bool ShowToolbars { get; set; } = true;
    }
}

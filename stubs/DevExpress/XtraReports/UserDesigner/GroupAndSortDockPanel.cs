// Stand-in for DevExpress's GroupAndSortDockPanel: the designer's group and sort panel (a plain dock panel).
namespace DevExpress.XtraReports.UserDesigner
{
    public class GroupAndSortDockPanel : DesignDockPanel
    {
    }
}

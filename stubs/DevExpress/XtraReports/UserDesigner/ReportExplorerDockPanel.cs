// Stand-in for DevExpress's ReportExplorerDockPanel: the designer's report explorer panel (a plain dock panel).
namespace DevExpress.XtraReports.UserDesigner
{
    public class ReportExplorerDockPanel : DesignDockPanel
    {
    }
}

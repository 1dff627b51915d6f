// Stand-in for DevExpress's ErrorListDockPanel: the designer's error list panel (a plain dock panel).
namespace DevExpress.XtraReports.UserDesigner
{
    public class ErrorListDockPanel : DesignDockPanel
    {
    }
}

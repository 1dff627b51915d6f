// Stand-in for DevExpress's ToolBoxDockPanel: the designer's toolbox panel (a plain dock panel).
namespace DevExpress.XtraReports.UserDesigner
{
    public class ToolBoxDockPanel : DesignDockPanel
    {
    }
}

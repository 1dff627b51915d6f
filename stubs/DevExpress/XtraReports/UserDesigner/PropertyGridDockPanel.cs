// Stand-in for DevExpress's PropertyGridDockPanel: the designer's property panel (a plain dock panel).
namespace DevExpress.XtraReports.UserDesigner
{
    public class PropertyGridDockPanel : DesignDockPanel
    {
    }
}

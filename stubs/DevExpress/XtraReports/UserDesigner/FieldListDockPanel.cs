// Stand-in for DevExpress's FieldListDockPanel: the designer's field list panel (a plain dock panel).
namespace DevExpress.XtraReports.UserDesigner
{
    public class FieldListDockPanel : DesignDockPanel
    {
    }
}

// Stand-in for DevExpress's DesignBar: a bar (menu, toolbar or status bar) of the report designer.
namespace DevExpress.XtraReports.UserDesigner
{
    public class DesignBar : DevExpress.XtraBars.Bar
    {
    }
}

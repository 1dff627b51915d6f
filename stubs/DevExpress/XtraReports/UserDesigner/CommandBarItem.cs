// Stand-in for DevExpress's CommandBarItem: a designer bar button that runs a ReportCommand on the design panel.
namespace DevExpress.XtraReports.UserDesigner
{
    public class CommandBarItem : DevExpress.XtraBars.BarButtonItem
    {
        public ReportCommand Command { get; set; }
    }
}

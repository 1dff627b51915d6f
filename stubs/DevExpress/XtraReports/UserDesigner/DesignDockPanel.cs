// Stand-in for DevExpress's DesignDockPanel: a dock panel of the report designer, tied to its design panel.
namespace DevExpress.XtraReports.UserDesigner
{
    public class DesignDockPanel : DevExpress.XtraBars.Docking.DockPanel
    {
        public XRDesignPanel XRDesignPanel { get; set; }
    }
}

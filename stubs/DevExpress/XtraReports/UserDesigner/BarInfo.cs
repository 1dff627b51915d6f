// Stand-in for DevExpress's BarInfo: ties a bar of the report designer to a kind of toolbox.
namespace DevExpress.XtraReports.UserDesigner
{
    public class BarInfo
    {
        public DevExpress.XtraBars.Bar Bar { get; set; }

        public ToolboxType ToolboxType { get; set; }
    }
}

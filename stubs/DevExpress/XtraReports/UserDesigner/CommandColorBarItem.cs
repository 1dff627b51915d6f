// Stand-in for DevExpress's CommandColorBarItem: a designer bar button for the fore or back color command.
namespace DevExpress.XtraReports.UserDesigner
{
    public class CommandColorBarItem : CommandBarItem
    {
        public bool CloseSubMenuOnClick { get; set; } = true;
    }
}

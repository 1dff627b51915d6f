// Stand-in for DevExpress's BarLinkContainerItem: a container of item links, shown as a drop-down of its items.
namespace DevExpress.XtraBars
{
    public class BarLinkContainerItem : BarCustomContainerItem
    {
    }
}

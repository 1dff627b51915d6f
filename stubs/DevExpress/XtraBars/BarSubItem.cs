// Stand-in for DevExpress's BarSubItem: a sub-menu of bar items.
namespace DevExpress.XtraBars
{
    public class BarSubItem : BarCustomContainerItem
    {
    }
}

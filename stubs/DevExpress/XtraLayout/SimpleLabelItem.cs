// Stand-in for DevExpress's SimpleLabelItem: a layout item showing only its Text.
namespace DevExpress.XtraLayout
{
    public class SimpleLabelItem : BaseLayoutItem
    {
    }
}

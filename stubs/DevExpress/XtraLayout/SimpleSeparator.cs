// Stand-in for DevExpress's SimpleSeparator: a line between layout items.
namespace DevExpress.XtraLayout
{
    public class SimpleSeparator : BaseLayoutItem
    {
    }
}

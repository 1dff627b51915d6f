// Stand-in for DevExpress's LayoutControlItem: a layout item that shows a value (here its settings only).
namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : BaseLayoutItem
    {
        public SizeConstraintsType SizeConstraintsType { get; set; }
    }
}

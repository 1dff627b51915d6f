// Stand-in for DevExpress's LayoutControlGroup: a layout item holding other layout items.
namespace DevExpress.XtraLayout
{
    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();

        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();

        public bool GroupBordersVisible { get; set; } = true;

        public DevExpress.Utils.GroupElementLocation ExpandButtonLocation { get; set; }
    }
}

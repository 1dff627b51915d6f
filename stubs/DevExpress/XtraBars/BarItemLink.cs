// Stand-in for DevExpress's BarItemLink: one place where a bar item is shown, optionally starting a new group.
namespace DevExpress.XtraBars
{
    public class BarItemLink
    {
        public BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }

        public bool BeginGroup { get; set; }
    }
}

// Stand-in for DevExpress's RibbonStatusBar: a StatusStrip showing its item links.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonStatusBar : StatusStrip
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();

        public RibbonStatusBar()
        {
            itemLinks.Changed += (sender, e) => BarItemViews.Fill(Items, itemLinks, BarItemViewKind.StatusBar);
        }

        public RibbonControl Ribbon { get; set; }

        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }
    }
}

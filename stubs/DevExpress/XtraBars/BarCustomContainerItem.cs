// Stand-in for DevExpress's BarCustomContainerItem: an item holding links of other items, shown as a drop-down.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarCustomContainerItem : BarItem
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
        private readonly LinksInfo linksPersistInfo;

        public BarCustomContainerItem()
        {
            linksPersistInfo = new LinksInfo(itemLinks);
            itemLinks.Changed += (sender, e) => RefillViews();
        }

        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }

        public LinksInfo LinksPersistInfo { get { return linksPersistInfo; } }

        public BarItemLink AddItem(BarItem item)
        {
            return itemLinks.Add(item);
        }

        public void AddItems(BarItem[] items)
        {
            itemLinks.AddRange(items);
        }

        protected override ToolStripItem CreateToolStripItem(BarItemLink link, BarItemViewKind kind)
        {
            ToolStripDropDownItem view;
            if (kind == BarItemViewKind.Menu)
            {
                view = new ToolStripMenuItem();
            }
            else
            {
                view = new ToolStripDropDownButton();
            }
            BarItemViews.Fill(view.DropDownItems, itemLinks, BarItemViewKind.Menu);
            return view;
        }

        private void RefillViews()
        {
            foreach (ToolStripItem view in Views)
            {
                if (view is ToolStripDropDownItem dropDown)
                {
                    BarItemViews.Fill(dropDown.DropDownItems, itemLinks, BarItemViewKind.Menu);
                }
            }
        }
    }
}

// Stand-in for DevExpress's PopupMenu: a context menu (ContextMenuStrip) of bar item links.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
        private readonly LinksInfo linksPersistInfo;
        private ContextMenuStrip menu;
        private BarManager manager;

        public PopupMenu()
        {
            linksPersistInfo = new LinksInfo(itemLinks);
            itemLinks.Changed += (sender, e) => Refill();
        }

        public PopupMenu(IContainer container) : this()
        {
            container?.Add(this);
        }

        public string Name { get; set; }

        public BarManager Manager
        {
            get { return manager; }
            set
            {
                manager = value;
                manager?.RegisterPopup(this);
            }
        }

        public RibbonControl Ribbon { get; set; }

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

        /// <summary>Shows the menu at a point given in screen coordinates.</summary>
        public void ShowPopup(Point screenPoint)
        {
            EnsureMenu().Show(screenPoint);
        }

        public void HidePopup()
        {
            menu?.Close();
        }

        /// <summary>The context menu showing the links; made on first use.</summary>
        public ContextMenuStrip EnsureMenu()
        {
            if (menu == null)
            {
                menu = new ContextMenuStrip();
                Refill();
            }
            return menu;
        }

        private void Refill()
        {
            if (menu != null)
            {
                BarItemViews.Fill(menu.Items, itemLinks, BarItemViewKind.Menu);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                menu?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

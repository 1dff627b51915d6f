// Stand-in for DevExpress's Bar: a tool bar, main menu or status bar of a BarManager, shown as a ToolStrip,
// MenuStrip or StatusStrip holding its links.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class Bar
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
        private readonly LinksInfo linksPersistInfo;
        private readonly BarOptions optionsBar = new BarOptions();
        private ToolStrip strip;
        private string text = string.Empty;

        public Bar()
        {
            linksPersistInfo = new LinksInfo(itemLinks);
            itemLinks.Changed += (sender, e) => Refill();
        }

        public BarManager Manager { get; set; }

        public string BarName { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; if (strip != null) strip.Text = text; }
        }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;

        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;

        public BarOptions OptionsBar { get { return optionsBar; } }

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

        /// <summary>The strip showing this bar, made on first use by the manager.</summary>
        public ToolStrip Strip
        {
            get
            {
                if (strip == null)
                {
                    strip = CreateStrip();
                    strip.Text = text;
                    Refill();
                }
                return strip;
            }
        }

        private bool IsMainMenu { get { return Manager != null && Manager.MainMenu == this; } }

        private bool IsStatusBar { get { return Manager != null && Manager.StatusBar == this; } }

        private ToolStrip CreateStrip()
        {
            ToolStrip created;
            if (IsStatusBar)
            {
                created = new StatusStrip();
            }
            else if (IsMainMenu)
            {
                created = new MenuStrip();
            }
            else
            {
                created = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            }
            if (DockStyle == BarDockStyle.Left || DockStyle == BarDockStyle.Right)
            {
                created.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                created.Dock = DockStyle == BarDockStyle.Left ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.Right;
            }
            else
            {
                created.Dock = DockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : System.Windows.Forms.DockStyle.Top;
            }
            return created;
        }

        private void Refill()
        {
            if (strip == null)
            {
                return;
            }
            BarItemViewKind kind = IsStatusBar ? BarItemViewKind.StatusBar : IsMainMenu ? BarItemViewKind.Menu : BarItemViewKind.Toolbar;
            BarItemViews.Fill(strip.Items, itemLinks, kind);
            Manager?.LayoutDockControls();
        }
    }
}

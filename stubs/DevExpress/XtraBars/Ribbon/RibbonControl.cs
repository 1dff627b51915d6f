// Stand-in for DevExpress's RibbonControl: docked at the top of its form, a strip of page tabs (led by the
// application menu button) over a tool strip of the selected page's groups and their items.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly OwnedCollection<BarItem> items;
        private readonly OwnedCollection<RibbonPage> pages;
        private readonly ToolStrip pageStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        private readonly ToolStrip groupStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        private RibbonPage selectedPage;
        private object applicationButtonDropDownControl;
        private string applicationButtonText = "Menu";
        private Form hookedForm;
        private int initCount;

        public RibbonControl()
        {
            items = new OwnedCollection<BarItem>(item => item.Ribbon = this, null);
            pages = new OwnedCollection<RibbonPage>(page => page.Ribbon = this, RefreshPages);
            Dock = DockStyle.Top;
            Controls.Add(groupStrip);
            Controls.Add(pageStrip);
            FitHeight();
        }

        public OwnedCollection<BarItem> Items { get { return items; } }

        public OwnedCollection<RibbonPage> Pages { get { return pages; } }

        public int MaxItemId { get; set; }

        /// <summary>An ImageCollection or ImageList; item ImageIndex values refer to it.</summary>
        public object Images { get; set; }

        public RibbonStatusBar StatusBar { get; set; }

        /// <summary>The PopupMenu (an ApplicationMenu, say) that the application button opens.</summary>
        public object ApplicationButtonDropDownControl
        {
            get { return applicationButtonDropDownControl; }
            set { applicationButtonDropDownControl = value; RefreshPages(); }
        }

        public string ApplicationButtonText
        {
            get { return applicationButtonText; }
            set { applicationButtonText = value; RefreshPages(); }
        }

        public RibbonPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (selectedPage == value)
                {
                    return;
                }
                selectedPage = value;
                RefreshPages();
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler SelectedPageChanged;

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
            {
                initCount--;
            }
            RefreshPages();
        }

        /// <summary>Rebuilds the page tabs and the selected page's groups.</summary>
        internal void RefreshPages()
        {
            if (initCount > 0)
            {
                return;
            }
            if (selectedPage == null || !pages.Contains(selectedPage) || !selectedPage.Visible)
            {
                selectedPage = null;
                foreach (RibbonPage page in pages)
                {
                    if (page.Visible)
                    {
                        selectedPage = page;
                        break;
                    }
                }
            }
            foreach (ToolStripItem old in pageStrip.Items)
            {
                // The application menu belongs to its PopupMenu and outlives the button showing it.
                if (old is ToolStripDropDownButton button)
                {
                    button.DropDown = null;
                }
            }
            BarItemViews.Clear(pageStrip.Items);
            if (applicationButtonDropDownControl is PopupMenu menu)
            {
                pageStrip.Items.Add(new ToolStripDropDownButton(applicationButtonText) { DropDown = menu.EnsureMenu(), ShowDropDownArrow = false });
            }
            foreach (RibbonPage page in pages)
            {
                if (!page.Visible)
                {
                    continue;
                }
                RibbonPage target = page;
                var tab = new ToolStripButton(page.Text) { Checked = page == selectedPage };
                tab.Click += (sender, e) => SelectedPage = target;
                pageStrip.Items.Add(tab);
            }
            BarItemViews.Clear(groupStrip.Items);
            if (selectedPage != null)
            {
                foreach (RibbonPageGroup group in selectedPage.Groups)
                {
                    if (group.Visible)
                    {
                        AddGroup(group);
                    }
                }
            }
            FitHeight();
        }

        private void AddGroup(RibbonPageGroup group)
        {
            if (groupStrip.Items.Count > 0)
            {
                groupStrip.Items.Add(new ToolStripSeparator());
            }
            groupStrip.Items.AddRange(BarItemViews.Create(group.ItemLinks, BarItemViewKind.Toolbar).ToArray());
            if (group.ShowCaptionButton && !string.IsNullOrEmpty(group.Text))
            {
                var caption = new ToolStripButton(group.Text) { ForeColor = SystemColors.GrayText, ToolTipText = group.Text };
                caption.Click += (sender, e) => group.PerformCaptionButtonClick();
                groupStrip.Items.Add(caption);
            }
        }

        private void FitHeight()
        {
            Height = pageStrip.PreferredSize.Height + groupStrip.PreferredSize.Height;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (hookedForm != null)
            {
                hookedForm.KeyDown -= OnFormKeyDown;
            }
            hookedForm = FindForm();
            if (hookedForm != null)
            {
                hookedForm.KeyPreview = true;
                hookedForm.KeyDown += OnFormKeyDown;
            }
        }

        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            foreach (BarItem item in items)
            {
                if (item.ItemShortcut.IsExist && item.ItemShortcut.Key == e.KeyData && item.Enabled)
                {
                    item.PerformClick();
                    e.Handled = true;
                    return;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && hookedForm != null)
            {
                hookedForm.KeyDown -= OnFormKeyDown;
            }
            base.Dispose(disposing);
        }
    }
}

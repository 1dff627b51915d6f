// Stand-in for DevExpress's BarManager: puts its bars (as tool, menu and status strips) on its form's edges,
// clicks items on their shortcut keys and closes open menus on request.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize
    {
        private readonly OwnedCollection<Bar> bars;
        private readonly OwnedCollection<BarItem> items;
        private readonly OwnedCollection<BarDockControl> dockControls;
        private readonly OwnedCollection<RepositoryItem> repositoryItems = new OwnedCollection<RepositoryItem>(null, null);
        private readonly List<PopupMenu> popupMenus = new List<PopupMenu>();
        private Control form;
        private int initCount;
        private bool built;
        private bool layingOut;

        public BarManager()
        {
            bars = new OwnedCollection<Bar>(bar => bar.Manager = this, Rebuild);
            items = new OwnedCollection<BarItem>(item => item.Manager = this, null);
            dockControls = new OwnedCollection<BarDockControl>(dock => dock.Manager = this, Rebuild);
        }

        public BarManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public OwnedCollection<Bar> Bars { get { return bars; } }

        public OwnedCollection<BarItem> Items { get { return items; } }

        public OwnedCollection<BarDockControl> DockControls { get { return dockControls; } }

        public OwnedCollection<RepositoryItem> RepositoryItems { get { return repositoryItems; } }

        public int MaxItemId { get; set; }

        /// <summary>An ImageCollection or ImageList; item ImageIndex values refer to it.</summary>
        public object Images { get; set; }

        public Bar MainMenu { get; set; }

        public Bar StatusBar { get; set; }

        public DockManager DockManager { get; set; }

        public Control Form
        {
            get { return form; }
            set
            {
                if (form == value)
                {
                    return;
                }
                if (form != null)
                {
                    form.KeyDown -= OnFormKeyDown;
                }
                form = value;
                if (form != null)
                {
                    if (form is Form realForm)
                    {
                        realForm.KeyPreview = true;
                    }
                    form.KeyDown += OnFormKeyDown;
                }
                Rebuild();
            }
        }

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
            Rebuild();
        }

        /// <summary>Closes every open drop-down of the bars, of the popup menus that name this manager and of popup containers.</summary>
        public void CloseMenus()
        {
            foreach (Bar bar in bars)
            {
                foreach (ToolStripItem item in bar.Strip.Items)
                {
                    (item as ToolStripDropDownItem)?.HideDropDown();
                }
            }
            foreach (PopupMenu menu in popupMenus)
            {
                menu.HidePopup();
            }
            PopupControlContainer.CloseFor(this);
        }

        internal void RegisterPopup(PopupMenu menu)
        {
            if (!popupMenus.Contains(menu))
            {
                popupMenus.Add(menu);
            }
        }

        /// <summary>Puts each bar's strip on the dock control of its side (or on the form) and sizes the dock controls.</summary>
        private void Rebuild()
        {
            if (initCount > 0 || (form == null && dockControls.Count == 0))
            {
                return;
            }
            built = true;
            foreach (Bar bar in bars.OrderBy(b => b.DockRow).ThenBy(b => b.DockCol))
            {
                ToolStrip strip = bar.Strip;
                Control host = FindDockControl(bar.DockStyle) ?? form;
                if (host == null)
                {
                    continue;
                }
                if (strip.Parent != host)
                {
                    host.Controls.Add(strip);
                }
                // Later rows go nearer the middle of the form: the first row is docked first.
                strip.BringToFront();
            }
            LayoutDockControls();
        }

        internal void LayoutDockControls()
        {
            if (!built || layingOut)
            {
                return;
            }
            layingOut = true;
            try
            {
                foreach (BarDockControl dock in dockControls)
                {
                    dock.FitToBars();
                }
            }
            finally
            {
                layingOut = false;
            }
        }

        private BarDockControl FindDockControl(BarDockStyle style)
        {
            DockStyle wanted = style == BarDockStyle.Left ? DockStyle.Left
                : style == BarDockStyle.Right ? DockStyle.Right
                : style == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
            return dockControls.FirstOrDefault(dock => dock.Dock == wanted);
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
            if (disposing && form != null)
            {
                form.KeyDown -= OnFormKeyDown;
            }
            base.Dispose(disposing);
        }
    }
}

// Stand-in for DevExpress's BarItem: a command shown as menu or tool strip items (one per link) that raise ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> views = new List<ToolStripItem>();
        private string caption = string.Empty;
        private string hint = string.Empty;
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private Image glyph;
        private int imageIndex = -1;
        private BarShortcut itemShortcut = BarShortcut.Empty;

        public BarItem()
        {
        }

        public string Name { get; set; }

        public int Id { get; set; }

        public object Tag { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; UpdateViews(); }
        }

        public string Hint
        {
            get { return hint; }
            set { hint = value ?? string.Empty; UpdateViews(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; UpdateViews(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; UpdateViews(); }
        }

        public Image Glyph
        {
            get { return glyph; }
            set { glyph = value; UpdateViews(); }
        }

        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; UpdateViews(); }
        }

        public BarShortcut ItemShortcut
        {
            get { return itemShortcut; }
            set { itemShortcut = value ?? BarShortcut.Empty; UpdateViews(); }
        }

        /// <summary>The bar manager whose Items hold this item; its Images give the image of ImageIndex.</summary>
        public BarManager Manager { get; set; }

        /// <summary>The ribbon whose Items hold this item; its Images give the image of ImageIndex.</summary>
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }

        public event ItemClickEventHandler ItemClick;

        public event ItemClickEventHandler ItemDoubleClick;

        public void PerformClick()
        {
            OnClick(null);
        }

        protected internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled)
            {
                return;
            }
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        protected internal virtual void OnDoubleClick(BarItemLink link)
        {
            if (enabled)
            {
                ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(this, link));
            }
        }

        /// <summary>Makes the tool strip item that shows this item at one link; it follows later changes to the item.</summary>
        public ToolStripItem CreateView(BarItemLink link, BarItemViewKind kind)
        {
            ToolStripItem view = CreateToolStripItem(link, kind);
            views.Add(view);
            view.Disposed += (sender, e) => views.Remove((ToolStripItem)sender);
            ApplyTo(view);
            return view;
        }

        protected IList<ToolStripItem> Views { get { return views; } }

        protected virtual ToolStripItem CreateToolStripItem(BarItemLink link, BarItemViewKind kind)
        {
            ToolStripItem view;
            if (kind == BarItemViewKind.Menu)
            {
                view = new ToolStripMenuItem();
            }
            else
            {
                view = new ToolStripButton();
            }
            view.Click += (sender, e) => OnClick(link);
            view.DoubleClickEnabled = true;
            view.DoubleClick += (sender, e) => OnDoubleClick(link);
            return view;
        }

        protected virtual void ApplyTo(ToolStripItem view)
        {
            view.Text = caption;
            view.ToolTipText = string.IsNullOrEmpty(hint) ? null : hint;
            view.Enabled = enabled;
            view.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            view.Image = GetImage();
            if (view is ToolStripMenuItem menuItem)
            {
                menuItem.ShortcutKeyDisplayString = itemShortcut.IsExist ? itemShortcut.ToString() : null;
            }
        }

        protected void UpdateViews()
        {
            foreach (ToolStripItem view in views.ToArray())
            {
                ApplyTo(view);
            }
        }

        protected Image GetImage()
        {
            if (glyph != null)
            {
                return glyph;
            }
            object images = Manager?.Images ?? Ribbon?.Images;
            if (imageIndex >= 0)
            {
                if (images is DevExpress.Utils.ImageCollection collection && imageIndex < collection.Images.Count)
                {
                    return collection.Images[imageIndex];
                }
                if (images is ImageList list && imageIndex < list.Images.Count)
                {
                    return list.Images[imageIndex];
                }
            }
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (ToolStripItem view in views.ToArray())
                {
                    view.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}

// Stand-in for DevExpress's BaseListBoxControl: a ListBox that draws each item with an optional image from its ImageList.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class BaseListBoxControl : ListBox, ISupportInitialize
    {
        public BaseListBoxControl()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            IntegralHeight = false;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>An ImageList or an ImageCollection whose images the items show.</summary>
        public object ImageList { get; set; }
        public string ImageIndexMember { get; set; } = string.Empty;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            if (Appearance.Options.UseFont && Appearance.Font != null)
            {
                Font = Appearance.Font;
                ItemHeight = Math.Max(Font.Height + 2, ImageHeight);
            }
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty)
            {
                BackColor = Appearance.BackColor;
            }
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty)
            {
                ForeColor = Appearance.ForeColor;
            }
            base.OnHandleCreated(e);
        }

        private int ImageHeight
        {
            get { return GetImage(0) == null ? 0 : GetImage(0).Height + 2; }
        }

        protected Image GetImage(int index)
        {
            if (index < 0)
            {
                return null;
            }
            if (ImageList is System.Windows.Forms.ImageList imageList)
            {
                return index < imageList.Images.Count ? imageList.Images[index] : null;
            }
            if (ImageList is ImageCollection collection)
            {
                return index < collection.Images.Count ? collection.Images[index] : null;
            }
            return null;
        }

        /// <summary>The image index of an item; -1 when it has none.</summary>
        protected virtual int GetItemImageIndex(int index)
        {
            return -1;
        }

        /// <summary>Draws what stands before the item's text (a check box in a checked list) and returns its width.</summary>
        protected virtual int DrawItemPrefix(DrawItemEventArgs e)
        {
            return 0;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                Rectangle bounds = e.Bounds;
                int prefix = DrawItemPrefix(e);
                bounds.X += prefix;
                bounds.Width -= prefix;
                Image image = GetImage(GetItemImageIndex(e.Index));
                if (image != null)
                {
                    e.Graphics.DrawImage(image, bounds.X + 1, bounds.Y + (bounds.Height - image.Height) / 2, image.Width, image.Height);
                    bounds.X += image.Width + 3;
                    bounds.Width -= image.Width + 3;
                }
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, bounds, e.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}

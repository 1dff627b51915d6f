// Stand-in for DevExpress's BarStaticItem: a text label on a bar or status bar; double-clicks raise ItemDoubleClick.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;

        public int Width { get; set; }

        public StringAlignment TextAlignment { get; set; } = StringAlignment.Near;

        protected override ToolStripItem CreateToolStripItem(BarItemLink link, BarItemViewKind kind)
        {
            if (kind == BarItemViewKind.Menu)
            {
                return base.CreateToolStripItem(link, kind);
            }
            ToolStripLabel label = kind == BarItemViewKind.StatusBar ? new ToolStripStatusLabel() : new ToolStripLabel();
            label.Click += (sender, e) => OnClick(link);
            label.DoubleClickEnabled = true;
            label.DoubleClick += (sender, e) => OnDoubleClick(link);
            return label;
        }

        protected override void ApplyTo(ToolStripItem view)
        {
            base.ApplyTo(view);
            if (view is ToolStripStatusLabel status)
            {
                status.Spring = AutoSize == BarStaticItemSize.Spring;
            }
            if (view is ToolStripLabel && AutoSize == BarStaticItemSize.None && Width > 0)
            {
                view.AutoSize = false;
                view.Width = Width;
            }
            view.TextAlign = TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter
                : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
        }
    }
}

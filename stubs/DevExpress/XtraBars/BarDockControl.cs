// Stand-in for DevExpress's BarDockControl: the strip of a form's edge where a BarManager puts its bars.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }

        /// <summary>Sizes this edge to the bars it holds: their height on top or bottom, their width on the sides.</summary>
        public void FitToBars()
        {
            int size = 0;
            foreach (Control child in Controls)
            {
                if (!child.Visible && child.IsHandleCreated)
                {
                    continue;
                }
                size += Dock == DockStyle.Left || Dock == DockStyle.Right ? child.PreferredSize.Width : child.PreferredSize.Height;
            }
            if (Dock == DockStyle.Left || Dock == DockStyle.Right)
            {
                Width = size;
            }
            else
            {
                Height = size;
            }
        }
    }
}

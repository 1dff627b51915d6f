// Stand-in for DevExpress's BarButtonItem: a bar button (menu item or tool button); Check style keeps a Down state.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        private bool down;

        public BarButtonStyle ButtonStyle { get; set; }

        public bool Down
        {
            get { return down; }
            set { down = value; UpdateViews(); }
        }

        protected internal override void OnClick(BarItemLink link)
        {
            if (Enabled && (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown))
            {
                Down = !Down;
            }
            base.OnClick(link);
        }

        protected override void ApplyTo(ToolStripItem view)
        {
            base.ApplyTo(view);
            if (view is ToolStripMenuItem menuItem)
            {
                menuItem.Checked = down;
            }
            else if (view is ToolStripButton button)
            {
                button.Checked = down;
            }
        }
    }
}

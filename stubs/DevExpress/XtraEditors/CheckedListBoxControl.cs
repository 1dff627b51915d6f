// Stand-in for DevExpress's CheckedListBoxControl: a list whose items (CheckedListBoxItem) each carry a check box;
// a click on the box or the space key toggles it.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class CheckedListBoxControl : BaseListBoxControl
    {
        private const int BoxWidth = 16;
        private readonly CheckedListBoxItemCollection items;

        public CheckedListBoxControl()
        {
            items = new CheckedListBoxItemCollection(base.Items);
        }

        public new CheckedListBoxItemCollection Items
        {
            get { return items; }
        }



        private void Toggle(int index)
        {
            if (index >= 0 && index < items.Count && items[index].Enabled)
            {
                CheckedListBoxItem item = items[index];
                item.CheckState = item.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
                Invalidate(GetItemRectangle(index));
            }
        }

        protected override int DrawItemPrefix(DrawItemEventArgs e)
        {
            CheckedListBoxItem item = items[e.Index];
            Rectangle box = new Rectangle(e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - 13) / 2, 13, 13);
            ButtonState state = item.CheckState == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal;
            if (!item.Enabled)
            {
                state |= ButtonState.Inactive;
            }
            ControlPaint.DrawCheckBox(e.Graphics, box, state | ButtonState.Flat);
            return BoxWidth + 2;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int index = IndexFromPoint(e.Location);
            if (index >= 0 && e.X - GetItemRectangle(index).X < BoxWidth + 2)
            {
                Toggle(index);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Space)
            {
                e.Handled = true;
                Toggle(SelectedIndex);
            }
        }
    }
}

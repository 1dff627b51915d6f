// Stand-in for DevExpress's BarEditItem: an editor on a bar (a combo box when its repository item lists items,
// otherwise a text box) holding EditValue and raising EditValueChanged.
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public class BarEditItem : BarItem
    {
        private object editValue;
        private bool updating;

        public RepositoryItem Edit { get; set; }

        public int Width { get; set; }

        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                {
                    return;
                }
                editValue = value;
                UpdateViews();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler EditValueChanged;

        protected override ToolStripItem CreateToolStripItem(BarItemLink link, BarItemViewKind kind)
        {
            if (kind == BarItemViewKind.Menu)
            {
                return base.CreateToolStripItem(link, kind);
            }
            IEnumerable items = (Edit as RepositoryItemComboBox)?.Items;
            if (items != null)
            {
                var combo = new ToolStripComboBox();
                foreach (object item in items)
                {
                    combo.Items.Add(item);
                }
                combo.SelectedIndexChanged += (sender, e) => TakeValue(combo.SelectedItem);
                combo.TextUpdate += (sender, e) => TakeValue(combo.Text);
                return combo;
            }
            var box = new ToolStripTextBox();
            box.TextChanged += (sender, e) => TakeValue(box.Text);
            return box;
        }

        protected override void ApplyTo(ToolStripItem view)
        {
            if (view is ToolStripComboBox || view is ToolStripTextBox)
            {
                view.Enabled = Enabled;
                view.ToolTipText = string.IsNullOrEmpty(Hint) ? Caption : Hint;
                view.Visible = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing;
                if (Width > 0)
                {
                    view.AutoSize = false;
                    view.Width = Width;
                }
                updating = true;
                try
                {
                    string text = Convert.ToString(editValue);
                    if (view.Text != text)
                    {
                        view.Text = text;
                    }
                }
                finally
                {
                    updating = false;
                }
                return;
            }
            base.ApplyTo(view);
        }

        private void TakeValue(object value)
        {
            if (!updating)
            {
                EditValue = value;
            }
        }
    }
}

// Stand-in for DevExpress's ComboBoxEdit: a drop-down editor listing Properties.Items; the picked (or typed) item is the EditValue.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ComboBoxEdit : PopupBaseEdit
    {
        private int lastIndex = -1;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties
        {
            get { return (RepositoryItemComboBox)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "ComboBoxEdit"; }
        }

        public int SelectedIndex
        {
            get { return IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get
            {
                int index = SelectedIndex;
                return index >= 0 ? Properties.Items[index] : EditValue;
            }
            set { EditValue = value; }
        }

        public event EventHandler SelectedIndexChanged
        {
            add { Properties.SelectedIndexChanged += value; }
            remove { Properties.SelectedIndexChanged -= value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        private int IndexOf(object value)
        {
            if (value == null || value is DBNull)
            {
                return -1;
            }
            int index = Properties.Items.IndexOf(value);
            if (index >= 0)
            {
                return index;
            }
            string text = value.ToString();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                object item = Properties.Items[i];
                if (item != null && item.ToString() == text)
                {
                    return i;
                }
            }
            return -1;
        }

        protected override object ParseEditText(string text)
        {
            int index = IndexOf(text);
            return index >= 0 ? Properties.Items[index] : base.ParseEditText(text);
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int index = SelectedIndex;
            if (index != lastIndex)
            {
                lastIndex = index;
                Properties.RaiseSelectedIndexChanged(this);
            }
        }

        protected override Control CreatePopupControl()
        {
            if (Properties.Items.Count == 0)
            {
                return null;
            }
            ListBox list = new ListBox();
            list.IntegralHeight = false;
            list.BorderStyle = BorderStyle.FixedSingle;
            list.Font = Font;
            foreach (object item in Properties.Items)
            {
                list.Items.Add(item ?? string.Empty);
            }
            int rows = Math.Min(Properties.Items.Count, Math.Max(1, Properties.DropDownRows));
            list.Size = new System.Drawing.Size(Math.Max(Width, 60), rows * list.ItemHeight + 4);
            list.SelectedIndex = SelectedIndex;
            list.MouseClick += (sender, e) =>
            {
                int index = list.IndexFromPoint(e.Location);
                if (index >= 0)
                {
                    ClosePopup(Properties.Items[index], true);
                }
            };
            list.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter && list.SelectedIndex >= 0)
                {
                    e.Handled = true;
                    ClosePopup(Properties.Items[list.SelectedIndex], true);
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    ClosePopup(EditValue, false);
                }
            };
            return list;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || IsPopupOpen || Properties.ReadOnly || e.Alt || Properties.Items.Count == 0)
            {
                return;
            }
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                int index = SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                if (index >= 0 && index < Properties.Items.Count)
                {
                    SetEditValue(Properties.Items[index], true);
                }
                e.Handled = true;
            }
        }
    }
}

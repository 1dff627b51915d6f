// Stand-in for DevExpress's CheckedListBoxItem: a value, its caption and its check state in a CheckedListBoxControl.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem()
        {
        }

        public CheckedListBoxItem(object value)
            : this(value, null, CheckState.Unchecked, true)
        {
        }

        public CheckedListBoxItem(object value, bool isChecked)
            : this(value, null, isChecked ? CheckState.Checked : CheckState.Unchecked, true)
        {
        }

        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled)
        {
            Value = value;
            Description = description;
            CheckState = checkState;
            Enabled = enabled;
        }

        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(Description))
            {
                return Description;
            }
            return Value == null ? string.Empty : Value.ToString();
        }
    }
}

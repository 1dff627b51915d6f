// Stand-in for DevExpress's CheckedListBoxItemCollection: the items of a CheckedListBoxControl, kept in its list box.
using System.Collections;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class CheckedListBoxItemCollection : IEnumerable
    {
        private readonly ListBox.ObjectCollection items;

        public CheckedListBoxItemCollection(ListBox.ObjectCollection items)
        {
            this.items = items;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public CheckedListBoxItem this[int index]
        {
            get { return (CheckedListBoxItem)items[index]; }
        }

        public int Add(object value)
        {
            return items.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));
        }

        public int Add(object value, bool isChecked)
        {
            return items.Add(new CheckedListBoxItem(value, isChecked));
        }

        public int Add(object value, CheckState checkState, bool enabled)
        {
            return items.Add(new CheckedListBoxItem(value, null, checkState, enabled));
        }

        public int Add(object value, string description, CheckState checkState, bool enabled)
        {
            return items.Add(new CheckedListBoxItem(value, description, checkState, enabled));
        }

        public void AddRange(CheckedListBoxItem[] newItems)
        {
            items.AddRange(newItems);
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public void Clear()
        {
            items.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}

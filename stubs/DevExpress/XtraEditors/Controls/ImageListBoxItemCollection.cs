// Stand-in for DevExpress's ImageListBoxItemCollection: the items of an ImageListBoxControl, kept in its list box.
using System.Collections;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class ImageListBoxItemCollection : IEnumerable
    {
        private readonly ListBox.ObjectCollection items;

        public ImageListBoxItemCollection(ListBox.ObjectCollection items)
        {
            this.items = items;
        }

        public int Count
        {
            get { return items.Count; }
        }

        public ImageListBoxItem this[int index]
        {
            get { return (ImageListBoxItem)items[index]; }
        }

        public int Add(object value)
        {
            return Add(value, -1);
        }

        public int Add(object value, int imageIndex)
        {
            return items.Add(value as ImageListBoxItem ?? new ImageListBoxItem(value, imageIndex));
        }

        public void AddRange(ImageListBoxItem[] newItems)
        {
            items.AddRange(newItems);
        }

        public void Insert(int index, ImageListBoxItem item)
        {
            items.Insert(index, item);
        }

        public void Remove(ImageListBoxItem item)
        {
            items.Remove(item);
        }

        public void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public void Clear()
        {
            items.Clear();
        }

        public int IndexOf(object value)
        {
            for (int i = 0; i < items.Count; i++)
            {
                ImageListBoxItem item = (ImageListBoxItem)items[i];
                if (ReferenceEquals(item, value) || Equals(item.Value, value))
                {
                    return i;
                }
            }
            return -1;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}

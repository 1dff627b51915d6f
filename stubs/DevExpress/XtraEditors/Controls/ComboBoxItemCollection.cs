// Stand-in for DevExpress's ComboBoxItemCollection: the items listed by a ComboBoxEdit.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : Collection<object>
    {
        private int updateCount;

        public event EventHandler CollectionChanged;

        public void AddRange(object[] items)
        {
            BeginUpdate();
            try
            {
                foreach (object item in items)
                {
                    Add(item);
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            if (updateCount > 0 && --updateCount == 0)
            {
                OnChanged();
            }
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void SetItem(int index, object item)
        {
            base.SetItem(index, item);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        private void OnChanged()
        {
            if (updateCount == 0)
            {
                CollectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}

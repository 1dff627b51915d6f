// Stand-in helper for the XtraBars stand-ins: a list (Bars, Items, DockControls ...) that tells its owner of each change.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars
{
    public class OwnedCollection<T> : Collection<T>
    {
        private readonly Action<T> added;
        private readonly Action changed;

        public OwnedCollection(Action<T> added, Action changed)
        {
            this.added = added;
            this.changed = changed;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added?.Invoke(item);
            changed?.Invoke();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            added?.Invoke(item);
            changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            changed?.Invoke();
        }
    }
}

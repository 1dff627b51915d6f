// Stand-in for DevExpress's Images: the list of an ImageCollection, by index or by key name.
using System.Collections.ObjectModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public class Images : Collection<Image>
    {
        private readonly ImageCollection owner;
        private readonly Collection<string> keys = new Collection<string>();

        public Images(ImageCollection owner)
        {
            this.owner = owner;
        }

        public Image this[string key]
        {
            get
            {
                int index = keys.IndexOf(key);
                return index >= 0 && index < Count ? this[index] : null;
            }
        }

        /// <summary>Names the image at index; an index past the end is filled with blank images first.</summary>
        public void SetKeyName(int index, string name)
        {
            while (Count <= index)
            {
                Add(new Bitmap(System.Math.Max(1, owner.ImageSize.Width), System.Math.Max(1, owner.ImageSize.Height)));
            }
            while (keys.Count <= index)
            {
                keys.Add(null);
            }
            keys[index] = name;
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            keys.Clear();
        }
    }
}

// Stand-in for DevExpress's ImageListBoxControl: a list whose items (ImageListBoxItem) each show an image and a value.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class ImageListBoxControl : BaseListBoxControl
    {
        private readonly ImageListBoxItemCollection items;

        public ImageListBoxControl()
        {
            items = new ImageListBoxItemCollection(base.Items);
        }

        public new ImageListBoxItemCollection Items
        {
            get { return items; }
        }

        /// <summary>The value of the selected item.</summary>
        public new object SelectedValue
        {
            get { return SelectedItem is ImageListBoxItem item ? item.Value : base.SelectedValue; }
        }

        protected override int GetItemImageIndex(int index)
        {
            return base.Items[index] is ImageListBoxItem item ? item.ImageIndex : -1;
        }
    }
}

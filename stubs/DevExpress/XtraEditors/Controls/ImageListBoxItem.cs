// Stand-in for DevExpress's ImageListBoxItem: a value with an image index in an ImageListBoxControl.
namespace DevExpress.XtraEditors.Controls
{
    public class ImageListBoxItem
    {
        public ImageListBoxItem()
        {
        }

        public ImageListBoxItem(object value)
            : this(value, -1)
        {
        }

        public ImageListBoxItem(object value, int imageIndex)
        {
            Value = value;
            ImageIndex = imageIndex;
        }

        public ImageListBoxItem(object value, string description, int imageIndex)
            : this(value, imageIndex)
        {
            Description = description;
        }

        public object Value { get; set; }
        public string Description { get; set; }
        public int ImageIndex { get; set; } = -1;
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

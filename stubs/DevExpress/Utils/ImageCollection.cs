// Stand-in for DevExpress's ImageCollection: a component holding images by index and key, like an ImageList.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly Images images;
        private ImageCollectionStreamer imageStream;

        public ImageCollection()
        {
            images = new Images(this);
        }

        public ImageCollection(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public Size ImageSize { get; set; } = new Size(16, 16);

        public Color TransparentColor { get; set; } = Color.Transparent;

        public Images Images { get { return images; } }

        public ImageCollectionStreamer ImageStream
        {
            get { return imageStream; }
            set
            {
                imageStream = value;
                images.Clear();
                if (value != null)
                {
                    foreach (Image image in value.Images)
                    {
                        images.Add(image);
                    }
                }
            }
        }
    }
}

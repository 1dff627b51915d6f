// Stand-in for DevExpress's ImageCollectionStreamer: the serialized form of an image collection read from resources.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;

namespace DevExpress.Utils
{
    [Serializable]
    public class ImageCollectionStreamer : ISerializable
    {
        private readonly List<Image> images = new List<Image>();

        public ImageCollectionStreamer()
        {
        }

        protected ImageCollectionStreamer(SerializationInfo info, StreamingContext context)
        {
            // A stream of PNG images, each preceded by its length; anything else (or nothing) gives no images.
            byte[] data = null;
            foreach (SerializationEntry entry in info)
            {
                if (entry.Value is byte[] bytes)
                {
                    data = bytes;
                    break;
                }
            }
            if (data == null)
            {
                return;
            }
            try
            {
                using (var reader = new BinaryReader(new MemoryStream(data)))
                {
                    while (reader.BaseStream.Position + 4 <= reader.BaseStream.Length)
                    {
                        int length = reader.ReadInt32();
                        byte[] imageBytes = reader.ReadBytes(length);
                        images.Add(Image.FromStream(new MemoryStream(imageBytes)));
                    }
                }
            }
            catch (Exception)
            {
                // Data in another layout holds no images this stand-in can read.
            }
        }

        public IList<Image> Images { get { return images; } }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            foreach (Image image in images)
            {
                var imageStream = new MemoryStream();
                image.Save(imageStream, System.Drawing.Imaging.ImageFormat.Png);
                writer.Write((int)imageStream.Length);
                writer.Write(imageStream.ToArray());
            }
            writer.Flush();
            info.AddValue("Data", stream.ToArray());
        }
    }
}

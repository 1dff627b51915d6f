// Stand-in for DevExpress's PictureEdit: an editor hosting a PictureBox; EditValue is the image (or its bytes).
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox pictureBox = new PictureBox();

        public PictureEdit()
        {
            pictureBox.Dock = DockStyle.Fill;
            Controls.Add(pictureBox);
            HookInner(pictureBox);
            Size = new Size(100, 96);
            UpdateDisplay();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPictureEdit Properties
        {
            get { return (RepositoryItemPictureEdit)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "PictureEdit"; }
        }

        public Image Image
        {
            get { return pictureBox.Image; }
            set { EditValue = value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPictureEdit();
        }

        protected override void UpdateDisplay()
        {
            if (pictureBox == null || !(base.Properties is RepositoryItemPictureEdit))
            {
                return;
            }
            pictureBox.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.Fixed3D;
            pictureBox.Image = ToImage(EditValue);
            pictureBox.SizeMode = GetSizeMode(pictureBox.Image);
        }

        private PictureBoxSizeMode GetSizeMode(Image image)
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch:
                case PictureSizeMode.StretchHorizontal:
                case PictureSizeMode.StretchVertical:
                    return PictureBoxSizeMode.StretchImage;
                case PictureSizeMode.Zoom:
                    return PictureBoxSizeMode.Zoom;
                case PictureSizeMode.Squeeze:
                    return image != null && (image.Width > pictureBox.Width || image.Height > pictureBox.Height)
                        ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage;
                default:
                    return PictureBoxSizeMode.CenterImage;
            }
        }

        private static Image ToImage(object value)
        {
            if (value is Image image)
            {
                return image;
            }
            if (value is byte[] bytes && bytes.Length > 0)
            {
                try
                {
                    using (MemoryStream stream = new MemoryStream(bytes))
                    {
                        return new Bitmap(Image.FromStream(stream));
                    }
                }
                catch (ArgumentException)
                {
                }
            }
            return null;
        }
    }
}

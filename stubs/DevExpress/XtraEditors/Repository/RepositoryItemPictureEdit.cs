// Stand-in for DevExpress's RepositoryItemPictureEdit: how a picture editor sizes and places its image.
using System.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;

        public override string EditorTypeName
        {
            get { return "PictureEdit"; }
        }

        public PictureSizeMode SizeMode
        {
            get { return sizeMode; }
            set { sizeMode = value; OnPropertyChanged(); }
        }

        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public int CustomHeight { get; set; }
        public string NullText { get; set; } = string.Empty;

        public override string GetDisplayText(object editValue)
        {
            return string.Empty;
        }
    }
}

// Stand-in for DevExpress's RepositoryItemImageEdit: an image held by a drop-down editor (shown here as a picture).
using System.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageEdit : RepositoryItemPictureEdit
    {
        public override string EditorTypeName
        {
            get { return "ImageEdit"; }
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public Size PopupFormSize { get; set; }
    }
}

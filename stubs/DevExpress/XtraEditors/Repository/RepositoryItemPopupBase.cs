// Stand-in for DevExpress's RepositoryItemPopupBase: a button editor's settings plus its drop-down window.
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public override string EditorTypeName
        {
            get { return "PopupBaseEdit"; }
        }

        public bool PopupSizeable { get; set; } = true;
        public Size PopupFormMinSize { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();

    }
}

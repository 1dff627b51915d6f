// Stand-in for DevExpress's RepositoryItemHyperLinkEdit: a text shown as a link.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName
        {
            get { return "HyperLinkEdit"; }
        }

        public string Caption { get; set; } = string.Empty;
        public BorderStyles ButtonsStyle { get; set; }
        public Image Image { get; set; }
        public HorzAlignment ImageAlignment { get; set; }


        public override string GetDisplayText(object editValue)
        {
            return string.IsNullOrEmpty(Caption) ? base.GetDisplayText(editValue) : Caption;
        }
    }
}

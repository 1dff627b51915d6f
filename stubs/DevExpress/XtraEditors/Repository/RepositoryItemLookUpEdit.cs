// Stand-in for DevExpress's RepositoryItemLookUpEdit: a lookup editor's settings plus the columns of its drop-down.
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override string EditorTypeName
        {
            get { return "LookUpEdit"; }
        }

        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowFooter { get; set; } = true;
        public int DropDownItemHeight { get; set; }
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
    }
}

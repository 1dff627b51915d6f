// Stand-in for DevExpress's RepositoryItemCheckedComboBoxEdit: a drop-down of check items whose value is the checked items joined.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemComboBox
    {
        public override string EditorTypeName
        {
            get { return "CheckedComboBoxEdit"; }
        }

    }
}

// Stand-in for DevExpress's RepositoryItemImageComboBox: a combo box whose items carry images.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public override string EditorTypeName
        {
            get { return "ImageComboBoxEdit"; }
        }

    }
}

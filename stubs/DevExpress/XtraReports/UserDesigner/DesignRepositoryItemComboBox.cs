// Stand-in for DevExpress's DesignRepositoryItemComboBox: the combo box settings of the designer's font size and zoom boxes.
namespace DevExpress.XtraReports.UserDesigner
{
    public class DesignRepositoryItemComboBox : DevExpress.XtraEditors.Repository.RepositoryItemComboBox
    {
    }
}

// Stand-in for DevExpress's RecentlyUsedItemsComboBox: the combo box settings of the designer's font name box.
namespace DevExpress.XtraReports.UserDesigner
{
    public class RecentlyUsedItemsComboBox : DesignRepositoryItemComboBox
    {
    }
}

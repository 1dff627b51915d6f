// Stand-in for DevExpress's ListBoxControl: a plain list of items.
namespace DevExpress.XtraEditors
{
    public class ListBoxControl : BaseListBoxControl
    {
    }
}

// Stand-in for DevExpress's XtraEditors.Filtering namespace: the program's files import it without naming a type from it,
// so this one empty marker type is all it holds.
namespace DevExpress.XtraEditors.Filtering
{
    public static class FilteringNamespace
    {
    }
}

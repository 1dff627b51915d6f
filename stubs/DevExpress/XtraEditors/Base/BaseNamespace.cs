// Stand-in for DevExpress's XtraEditors.Base namespace: the program's files import it without naming a type from it,
// so this one empty marker type is all it holds.
namespace DevExpress.XtraEditors.Base
{
    public static class BaseNamespace
    {
    }
}

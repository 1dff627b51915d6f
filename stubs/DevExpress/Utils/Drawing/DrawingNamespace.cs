// Stand-in for DevExpress's Utils.Drawing namespace: the program's files import it without naming a type from it,
// so this one empty marker type is all it holds.
namespace DevExpress.Utils.Drawing
{
    public static class DrawingNamespace
    {
    }
}

// Stand-in for DevExpress's Data.Mask namespace: the program's files import it without naming a type from it,
// so this one empty marker type is all it holds.
namespace DevExpress.Data.Mask
{
    public static class MaskNamespace
    {
    }
}

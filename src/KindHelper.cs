/*
 * Masks an int to its top eight bits as a KindCode.
 */
using System.Windows.Forms;
internal static class KindHelper
{
    public static KindCode GetKind(int secim)
    {
        return (KindCode)(0xff000000L & secim);
    }
}

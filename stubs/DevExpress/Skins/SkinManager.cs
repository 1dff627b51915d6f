// Stand-in for DevExpress's SkinManager: form skinning is switched on as a call that does nothing.
namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins()
        {
        }
    }
}

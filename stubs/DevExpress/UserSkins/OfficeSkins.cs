// Stand-in for DevExpress's OfficeSkins: registers the Office skins, which do nothing here.
namespace DevExpress.UserSkins
{
    public static class OfficeSkins
    {
        public static void Register()
        {
        }
    }
}

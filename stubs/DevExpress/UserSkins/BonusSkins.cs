// Stand-in for DevExpress's BonusSkins: registers the bonus skins, which do nothing here.
namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register()
        {
        }
    }
}

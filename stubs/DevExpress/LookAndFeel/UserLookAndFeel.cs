// Stand-in for DevExpress's UserLookAndFeel: skin settings that are only held; skins do nothing here.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();

        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }

        public string SkinName { get; set; } = string.Empty;

        public bool UseDefaultLookAndFeel { get; set; } = true;

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
        }
    }
}

// Stand-in for DevExpress's NavigatorButton: one button (first, previous, next, ...) of a ControlNavigator.
namespace DevExpress.XtraEditors
{
    public class NavigatorButton
    {
        public NavigatorButton(NavigatorButtonType buttonType)
        {
            ButtonType = buttonType;
        }

        public NavigatorButtonType ButtonType { get; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string Hint { get; set; } = string.Empty;
    }
}

// Stand-in for DevExpress's INavigatableControl: what a ControlNavigator moves through (e.g. a grid's rows).
namespace DevExpress.XtraEditors
{
    public interface INavigatableControl
    {
        void DoAction(NavigatorButtonType type);
    }
}

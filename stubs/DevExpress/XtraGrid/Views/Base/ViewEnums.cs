// Stand-in for DevExpress's view enums ScrollVisibility and ShowFilterPanelMode.
namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility
    {
        Never,
        Always,
        Auto,
    }

    public enum ShowFilterPanelMode
    {
        Default,
        ShowAlways,
        Never,
    }
}

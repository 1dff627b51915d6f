// Stand-in for DevExpress's TabHeaderLocation and TabOrientation: where the tab headers sit and how their text runs.
namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation
    {
        Top,
        Bottom,
        Left,
        Right
    }

    public enum TabOrientation
    {
        Default,
        Horizontal,
        Vertical
    }
}

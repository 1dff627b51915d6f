// Stand-in for DevExpress's docking enums: where a dock panel sits and whether it shows.
namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float = 0, Top = 1, Bottom = 2, Left = 3, Right = 4, Fill = 5 }

    public enum DockVisibility { Visible = 0, Hidden = 1, AutoHide = 2 }
}

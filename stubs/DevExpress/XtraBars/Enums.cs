// Stand-in for DevExpress's XtraBars enums: bar dock style, button style, static item size, dockable sides, visibility.
using System;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None = 0, Left = 1, Top = 2, Right = 3, Bottom = 4, Standalone = 5 }

    public enum BarButtonStyle { Default = 0, Check = 1, DropDown = 2, CheckDropDown = 3 }

    public enum BarStaticItemSize { None = 0, Content = 1, Spring = 2 }

    [Flags]
    public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public enum BarItemVisibility { Always = 0, Never = 1, OnlyInCustomizing = 2, OnlyInRuntime = 3 }

    /// <summary>Where a bar item is shown: in a drop-down menu, on a tool bar or ribbon, or on a status bar.</summary>
    public enum BarItemViewKind { Menu = 0, Toolbar = 1, StatusBar = 2 }
}

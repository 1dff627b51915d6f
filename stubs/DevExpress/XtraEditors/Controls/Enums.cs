// Stand-in for DevExpress's XtraEditors.Controls enums: button kinds, border and text-editor styles, picture sizing.
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Delete, Ellipsis, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown, Clear, Search, Separator }

    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }

    public enum StyleIndeterminate { Unchecked, Grayed, Inactive }

    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }

}

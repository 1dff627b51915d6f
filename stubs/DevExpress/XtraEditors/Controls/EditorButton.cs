// Stand-in for DevExpress's EditorButton: one button of a ButtonEdit (drop-down, ellipsis, ...).
using System.Drawing;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis)
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            Visible = true;
            Enabled = true;
            Width = -1;
        }

        public EditorButton(ButtonPredefines kind, string caption)
            : this(kind)
        {
            Caption = caption;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = string.Empty;
        public bool Visible { get; set; }
        public bool Enabled { get; set; }
        public bool IsLeft { get; set; }
        public int Width { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; } = string.Empty;
        public int Index { get; internal set; }

        /// <summary>The glyph text drawn on the WinForms button that shows this one.</summary>
        public string GetGlyphText()
        {
            if (!string.IsNullOrEmpty(Caption))
            {
                return Caption;
            }
            switch (Kind)
            {
                case ButtonPredefines.Combo:
                case ButtonPredefines.DropDown:
                case ButtonPredefines.Down:
                case ButtonPredefines.SpinDown:
                    return "\u25BC";
                case ButtonPredefines.Up:
                case ButtonPredefines.SpinUp:
                    return "\u25B2";
                case ButtonPredefines.Left:
                case ButtonPredefines.SpinLeft:
                    return "<";
                case ButtonPredefines.Right:
                case ButtonPredefines.SpinRight:
                    return ">";
                case ButtonPredefines.Close:
                case ButtonPredefines.Delete:
                case ButtonPredefines.Clear:
                    return "x";
                case ButtonPredefines.Plus:
                    return "+";
                case ButtonPredefines.Minus:
                    return "-";
                case ButtonPredefines.OK:
                    return "OK";
                case ButtonPredefines.Search:
                    return "?";
                case ButtonPredefines.Glyph:
                case ButtonPredefines.Separator:
                    return string.Empty;
                default:
                    return "...";
            }
        }
    }
}

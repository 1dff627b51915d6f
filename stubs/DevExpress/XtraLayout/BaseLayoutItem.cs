// Stand-in for DevExpress's BaseLayoutItem: one cell of a layout (caption, place and size), held as set.
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }

        public string Text { get; set; }

        public string CustomizationFormText { get; set; }

        public Point Location { get; set; }

        public Size Size { get; set; }

        public Padding Padding { get; set; }

        public Padding Spacing { get; set; }

        public bool AllowHotTrack { get; set; } = true;

        public Size TextSize { get; set; }

        public bool TextVisible { get; set; } = true;

        public DevExpress.Utils.Locations TextLocation { get; set; }

        public int TextToControlDistance { get; set; }

        public TextAlignModeItem TextAlignMode { get; set; }

        public ContentAlignment ImageAlignment { get; set; } = ContentAlignment.MiddleLeft;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

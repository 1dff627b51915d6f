// Stand-in for DevExpress's LayoutView option groups (view, behavior, item text, print) and print appearances: designer switches.
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutViewOptionsView
    {
        public LayoutViewMode ViewMode { get; set; }
        public bool ShowHeaderPanel { get; set; } = true;
        public bool ShowCardCaption { get; set; } = true;
        public bool ShowCardExpandButton { get; set; } = true;
        public bool ShowCardBorderIfCaptionHidden { get; set; } = true;
        public bool ShowCardFieldBorders { get; set; }
        public bool ShowCardLines { get; set; } = true;
        public bool ShowFieldHints { get; set; } = true;
        public bool AllowHotTrackFields { get; set; } = true;
        public CardsAlignment CardsAlignment { get; set; } = CardsAlignment.Center;
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class LayoutViewOptionsBehavior : ViewBaseOptions
    {
        private bool editable = true;
        private bool readOnly;

        public bool Editable { get => editable; set => Set(ref editable, value); }
        public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value); }
        public ScrollVisibility ScrollVisibility { get; set; } = ScrollVisibility.Auto;
    }

    public class LayoutViewOptionsItemText
    {
        public FieldTextAlignMode AlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
    }

    public class LayoutViewOptionsPrint
    {
        public bool PrintCardCaption { get; set; } = true;
        public bool UsePrintStyles { get; set; } = true;
    }

    public class LayoutViewPrintAppearances
    {
        public AppearanceObject Card { get; } = new AppearanceObject();
    }
}

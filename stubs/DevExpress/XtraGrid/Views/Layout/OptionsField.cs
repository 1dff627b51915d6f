// Stand-in for DevExpress's OptionsField (per-field switches of a LayoutView column) and SortFilterButtonShowMode.
namespace DevExpress.XtraGrid.Views.Layout
{
    public enum SortFilterButtonShowMode
    {
        Default,
        Nowhere,
        SmartTag,
        InFieldCaption,
    }

    public class OptionsField
    {
        public SortFilterButtonShowMode SortFilterButtonShowMode { get; set; }
    }
}

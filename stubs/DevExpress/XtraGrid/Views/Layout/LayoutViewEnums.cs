// Stand-in for DevExpress's LayoutView enums: LayoutViewMode, CardsAlignment, FieldTextAlignMode.
namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutViewMode
    {
        SingleRecord,
        Row,
        Column,
        MultiRow,
        MultiColumn,
        Carousel,
    }

    public enum CardsAlignment
    {
        Near,
        Center,
        Far,
    }

    public enum FieldTextAlignMode
    {
        AlignGlobal,
        AlignInGroups,
        AlignInGroupsRecursive,
        AutoSize,
        CustomSize,
    }
}

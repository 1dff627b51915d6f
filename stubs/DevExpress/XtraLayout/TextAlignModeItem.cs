// Stand-in for DevExpress's TextAlignModeItem and SizeConstraintsType: how an item sizes its caption and itself.
namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem
    {
        UseParentOptions,
        AutoSize,
        CustomSize
    }

    public enum SizeConstraintsType
    {
        Default,
        Custom
    }
}

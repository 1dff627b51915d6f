// Stand-in for DevExpress's FormatConditionEnum: how a StyleFormatCondition compares a cell.
namespace DevExpress.XtraGrid
{
    public enum FormatConditionEnum
    {
        None,
        Equal,
        NotEqual,
        Between,
        NotBetween,
        Less,
        Greater,
        GreaterOrEqual,
        LessOrEqual,
        Expression,
    }
}

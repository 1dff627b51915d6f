// Stand-in for DevExpress's RepositoryItemSpinEdit: a number editor's range, step and whether it takes fractions.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName
        {
            get { return "SpinEdit"; }
        }

        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }

        /// <summary>The value held inside MinValue..MaxValue (no range when both are 0).</summary>
        public decimal Clamp(decimal value)
        {
            if (MinValue == 0m && MaxValue == 0m)
            {
                return value;
            }
            if (value < MinValue)
            {
                return MinValue;
            }
            if (value > MaxValue)
            {
                return MaxValue;
            }
            return value;
        }
    }
}

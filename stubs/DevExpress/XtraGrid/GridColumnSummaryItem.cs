// Stand-in for DevExpress's GridColumnSummaryItem: the footer summary of a grid column.
namespace DevExpress.XtraGrid
{
    public class GridColumnSummaryItem : GridSummaryItem
    {
        private readonly Columns.GridColumn column;

        public GridColumnSummaryItem()
        {
        }

        internal GridColumnSummaryItem(Columns.GridColumn column)
        {
            this.column = column;
        }

        /// <summary>The summary's value over the view's rows, unformatted; null when there is none.</summary>
        public object SummaryValue => column?.CalcSummary();
    }
}

// Stand-in for DevExpress's LayoutViewColumn: a grid column that a LayoutView shows through a LayoutViewField.
using DevExpress.XtraGrid.Views.Layout;

namespace DevExpress.XtraGrid.Columns
{
    public class LayoutViewColumn : GridColumn
    {
        private LayoutViewField layoutViewField;

        public LayoutViewField LayoutViewField
        {
            get { return layoutViewField; }
            set
            {
                layoutViewField = value;
                if (value != null)
                    value.Column = this;
            }
        }

        public OptionsField OptionsField { get; } = new OptionsField();
    }
}

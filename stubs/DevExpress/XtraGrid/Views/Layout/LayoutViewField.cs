// Stand-in for DevExpress's LayoutViewField: the layout item of a LayoutView card that shows one column.
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutViewField : DevExpress.XtraLayout.LayoutControlItem, ISupportInitialize
    {
        public LayoutViewColumn Column { get; internal set; }
        public int EditorPreferredWidth { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

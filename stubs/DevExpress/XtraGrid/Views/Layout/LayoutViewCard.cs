// Stand-in for DevExpress's LayoutViewCard: the template card (a layout group of fields) of a LayoutView.
using System.ComponentModel;

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutViewCard : DevExpress.XtraLayout.LayoutControlGroup, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

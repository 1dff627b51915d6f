// Stand-in for DevExpress's BandedGridView: a GridView whose columns sit under bands. No file calls it; it gives
// the namespace that AppUtilities.cs and ReportFilterForm.cs import a type, so their using directives resolve.
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
    }
}

// Stand-in for DevExpress's GridLookUpViewType: the kind of view in a search lookup's drop-down.
namespace DevExpress.XtraEditors.Repository
{
    public enum GridLookUpViewType { Default, GridView, BandedView, AdvBandedView, CardView, LayoutView }
}

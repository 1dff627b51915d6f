// Stand-in for the DevExpress.XtraGrid.Repository namespace: no file calls a type of it; this empty type lets the
// using directives of ItemSearchForm, RecordsForm2 and TransactionForm resolve.
namespace DevExpress.XtraGrid.Repository
{
    public static class GridRepositoryMarker
    {
    }
}

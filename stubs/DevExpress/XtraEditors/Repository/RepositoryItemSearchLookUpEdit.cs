// Stand-in for DevExpress's RepositoryItemSearchLookUpEdit: a lookup editor whose drop-down is a searchable grid of the rows.
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override string EditorTypeName
        {
            get { return "SearchLookUpEdit"; }
        }

        /// <summary>The grid view designed for the drop-down; its settings are held, the drop-down lists the data source's fields.</summary>
        public GridView View { get; set; }
        public GridLookUpViewType ViewType { get; set; }
    }
}

// Stand-in for DevExpress's RepositoryItemTimeEdit: the settings of a time editor (used for a date editor's time part).
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName
        {
            get { return "TimeEdit"; }
        }
    }
}

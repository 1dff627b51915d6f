// Stand-in for DevExpress's BaseEditViewInfo: the layout of an editor; here a plain holder of the item it lays out.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item)
        {
            Item = item;
        }

        public RepositoryItem Item { get; }
        public object EditValue { get; set; }
    }
}

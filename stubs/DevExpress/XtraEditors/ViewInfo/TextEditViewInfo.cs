// Stand-in for DevExpress's TextEditViewInfo: the layout of a TextEdit; WinForms lays out the hosted text box.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class TextEditViewInfo : BaseEditViewInfo
    {
        public TextEditViewInfo(RepositoryItem item)
            : base(item)
        {
        }
    }
}

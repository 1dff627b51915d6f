// Stand-in for DevExpress's TextAccessible: accessibility of a text editor.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Accessibility
{
    public class TextAccessible : BaseEditAccessible
    {
        public TextAccessible(RepositoryItemTextEdit item) : base(item)
        {
        }
    }
}

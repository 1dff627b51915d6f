// Stand-in for DevExpress's RepositoryItemMemoEdit: the settings of a multi-line text editor.
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        private bool wordWrap = true;

        public override string EditorTypeName
        {
            get { return "MemoEdit"; }
        }

        public bool WordWrap
        {
            get { return wordWrap; }
            set { wordWrap = value; OnPropertyChanged(); }
        }

    }
}

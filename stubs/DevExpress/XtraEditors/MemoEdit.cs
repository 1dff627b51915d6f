// Stand-in for DevExpress's MemoEdit: a TextEdit whose text box is multi-line.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            MaskBox.Multiline = true;
            UpdateDisplay();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "MemoEdit"; }
        }

        public string[] Lines
        {
            get { return MaskBox.Lines; }
            set { EditValue = string.Join("\r\n", value ?? new string[0]); }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMemoEdit();
        }

        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            if (MaskBox != null && base.Properties is RepositoryItemMemoEdit item)
            {
                MaskBox.ScrollBars = ScrollBars.Vertical;
                MaskBox.WordWrap = item.WordWrap;
                MaskBox.AcceptsReturn = true;
            }
        }
    }
}

// Stand-in for DevExpress's HyperLinkEdit: a text editor shown as a link; its Click is the link's action.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class HyperLinkEdit : ButtonEdit
    {
        public HyperLinkEdit()
        {
            MaskBox.Cursor = Cursors.Hand;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemHyperLinkEdit Properties
        {
            get { return (RepositoryItemHyperLinkEdit)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "HyperLinkEdit"; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemHyperLinkEdit();
        }

        protected override EditorButton[] CreateDefaultButtons()
        {
            return new EditorButton[0];
        }

        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            if (MaskBox != null && base.Properties is RepositoryItemHyperLinkEdit item)
            {
                MaskBox.ForeColor = Color.Blue;
                MaskBox.Font = new Font(Font, FontStyle.Underline);
            }
        }
    }
}

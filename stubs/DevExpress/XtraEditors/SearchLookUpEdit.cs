// Stand-in for DevExpress's SearchLookUpEdit: a lookup editor whose drop-down has a search box above the grid of rows.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SearchLookUpEdit : LookUpEditBase
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSearchLookUpEdit Properties
        {
            get { return (RepositoryItemSearchLookUpEdit)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "SearchLookUpEdit"; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSearchLookUpEdit();
        }

        protected override Control CreatePopupControl()
        {
            int count = Properties.GetDataList().Count;
            Panel panel = new Panel();
            TextBox search = new TextBox();
            search.Dock = DockStyle.Top;
            DataGridView grid = CreateRowGrid();
            grid.Dock = DockStyle.Fill;
            panel.Controls.Add(grid);
            panel.Controls.Add(search);
            Size gridSize = GetPopupSize(grid, count < 10 ? 10 : count);
            panel.Size = new Size(gridSize.Width, gridSize.Height + search.Height);
            FillRowGrid(grid, null);
            search.TextChanged += (sender, e) => FillRowGrid(grid, search.Text);
            search.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    grid.Focus();
                }
            };
            panel.GotFocus += (sender, e) => search.Focus();
            return panel;
        }
    }
}

// Stand-in for DevExpress's LookUpEdit: a lookup editor whose drop-down lists the DataSource rows in Properties.Columns.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : LookUpEditBase
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties
        {
            get { return (RepositoryItemLookUpEdit)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "LookUpEdit"; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEdit();
        }

        protected override List<LookUpColumnInfo> GetPopupColumns()
        {
            List<LookUpColumnInfo> columns = new List<LookUpColumnInfo>();
            foreach (LookUpColumnInfo column in Properties.Columns)
            {
                if (column.Visible)
                {
                    columns.Add(column);
                }
            }
            if (columns.Count == 0 && Properties.Columns.Count == 0)
            {
                if (!string.IsNullOrEmpty(Properties.DisplayMember))
                {
                    columns.Add(new LookUpColumnInfo(Properties.DisplayMember));
                }
                else
                {
                    columns = base.GetPopupColumns();
                }
            }
            return columns;
        }

        protected override Control CreatePopupControl()
        {
            int count = Properties.GetDataList().Count;
            if (count == 0)
            {
                return null;
            }
            DataGridView grid = CreateRowGrid();
            grid.Size = GetPopupSize(grid, count);
            FillRowGrid(grid, null);
            return grid;
        }
    }
}

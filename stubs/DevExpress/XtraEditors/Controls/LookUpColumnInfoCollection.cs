// Stand-in for DevExpress's LookUpColumnInfoCollection: the columns of a LookUpEdit's drop-down.
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns)
        {
            foreach (LookUpColumnInfo column in columns)
            {
                Add(column);
            }
        }

        public LookUpColumnInfo this[string fieldName]
        {
            get
            {
                foreach (LookUpColumnInfo column in this)
                {
                    if (string.Equals(column.FieldName, fieldName, System.StringComparison.OrdinalIgnoreCase))
                    {
                        return column;
                    }
                }
                return null;
            }
        }

        public int VisibleCount
        {
            get
            {
                int count = 0;
                foreach (LookUpColumnInfo column in this)
                {
                    if (column.Visible)
                    {
                        count++;
                    }
                }
                return count;
            }
        }
    }
}

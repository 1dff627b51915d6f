// Stand-in for DevExpress's RepositoryItemLookUpEditBase: a drop-down editor bound to a list (DataSource) whose rows it
// shows by DisplayMember and whose edit value is the row's ValueMember.
using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = string.Empty;
        private string valueMember = string.Empty;

        public override string EditorTypeName
        {
            get { return "LookUpEditBase"; }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; OnPropertyChanged(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? string.Empty; OnPropertyChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? string.Empty; OnPropertyChanged(); }
        }

        public int PopupWidth { get; set; }
        public int DropDownRows { get; set; } = 7;


        /// <summary>The rows of the data source, or an empty list.</summary>
        public IList GetDataList()
        {
            if (dataSource == null)
            {
                return new object[0];
            }
            return ListBindingHelper.GetList(dataSource) as IList ?? new object[0];
        }

        public PropertyDescriptorCollection GetItemProperties()
        {
            if (dataSource == null)
            {
                return PropertyDescriptorCollection.Empty;
            }
            return ListBindingHelper.GetListItemProperties(dataSource);
        }

        /// <summary>The value of a field of a row; the row itself when no field is named.</summary>
        public object GetRowValue(object row, string fieldName)
        {
            if (row == null)
            {
                return null;
            }
            if (string.IsNullOrEmpty(fieldName))
            {
                return row;
            }
            PropertyDescriptor descriptor = GetItemProperties().Find(fieldName, true);
            return descriptor == null ? null : descriptor.GetValue(row);
        }

        public int GetIndexByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull)
            {
                return -1;
            }
            IList list = GetDataList();
            for (int i = 0; i < list.Count; i++)
            {
                if (ValuesEqual(GetRowValue(list[i], ValueMember), keyValue))
                {
                    return i;
                }
            }
            return -1;
        }

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            int index = GetIndexByKeyValue(keyValue);
            return index < 0 ? null : GetDataList()[index];
        }

        /// <summary>The first row whose display text equals the text, or (when allowed) starts with it.</summary>
        public int GetIndexByDisplayText(string displayText, bool allowPrefix)
        {
            if (string.IsNullOrEmpty(displayText))
            {
                return -1;
            }
            IList list = GetDataList();
            int prefixIndex = -1;
            for (int i = 0; i < list.Count; i++)
            {
                string text = Convert.ToString(GetRowValue(list[i], DisplayMember), CultureInfo.CurrentCulture) ?? string.Empty;
                if (string.Equals(text, displayText, StringComparison.CurrentCultureIgnoreCase))
                {
                    return i;
                }
                if (allowPrefix && prefixIndex < 0 && text.StartsWith(displayText, StringComparison.CurrentCultureIgnoreCase))
                {
                    prefixIndex = i;
                }
            }
            return prefixIndex;
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull)
            {
                return NullText;
            }
            object row = GetDataSourceRowByKeyValue(editValue);
            if (row == null)
            {
                return string.Empty;
            }
            object display = GetRowValue(row, DisplayMember);
            return display == null || display is DBNull ? string.Empty : Convert.ToString(display, CultureInfo.CurrentCulture);
        }

        /// <summary>Key values from different sources (int and long, string and number) compare by value.</summary>
        public static bool ValuesEqual(object a, object b)
        {
            if (Equals(a, b))
            {
                return true;
            }
            if (a == null || b == null || a is DBNull || b is DBNull)
            {
                return false;
            }
            if (IsNumber(a) && IsNumber(b))
            {
                return Convert.ToDecimal(a, CultureInfo.InvariantCulture) == Convert.ToDecimal(b, CultureInfo.InvariantCulture);
            }
            return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
        }

        private static bool IsNumber(object value)
        {
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Decimal:
                case TypeCode.Double:
                case TypeCode.Single:
                    return true;
                default:
                    return false;
            }
        }
    }
}

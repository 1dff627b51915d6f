// Stand-in for DevExpress's RepositoryItemCheckEdit: a check box's caption; a true value (true, "1", "Y", non-zero) is checked.
using System;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = string.Empty;

        public override string EditorTypeName
        {
            get { return "CheckEdit"; }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; OnPropertyChanged(); }
        }

        public StyleIndeterminate NullStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        /// <summary>Whether a value stands for the checked state.</summary>
        public bool IsChecked(object value)
        {
            if (value is bool flag)
            {
                return flag;
            }
            if (value is string text)
            {
                bool parsed;
                return bool.TryParse(text, out parsed) ? parsed : text == "1" || text == "Y" || text == "y";
            }
            return value is IConvertible && !(value is DBNull) && Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture) != 0m;
        }

        public override string GetDisplayText(object editValue)
        {
            return IsChecked(editValue) ? "\u2611" : "\u2610";
        }
    }
}

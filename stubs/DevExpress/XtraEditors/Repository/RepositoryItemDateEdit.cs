// Stand-in for DevExpress's RepositoryItemDateEdit: a date editor's settings (range, null date, time part).
using System;
using System.Globalization;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName
        {
            get { return "DateEdit"; }
        }

        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public object NullDate { get; set; }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }

        public string EditMask
        {
            get { return Mask.EditMask; }
            set { Mask.EditMask = value; }
        }

        /// <summary>The format of shown dates: the display format, else the mask, else the short date.</summary>
        public string GetDateFormat()
        {
            if (!string.IsNullOrEmpty(DisplayFormat.FormatString) && DisplayFormat.FormatType != FormatType.None)
            {
                return DisplayFormat.FormatString;
            }
            if (!string.IsNullOrEmpty(Mask.EditMask) && Mask.MaskType == XtraEditors.Mask.MaskType.DateTime)
            {
                return Mask.EditMask;
            }
            return "d";
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue is DateTime date)
            {
                string format = GetDateFormat();
                if (format.Contains("{"))
                {
                    return string.Format(CultureInfo.CurrentCulture, format, date);
                }
                return date.ToString(format, CultureInfo.CurrentCulture);
            }
            return base.GetDisplayText(editValue);
        }
    }
}

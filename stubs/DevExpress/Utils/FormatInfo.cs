// Stand-in for DevExpress's FormatInfo: a format type and string that turn a value into display text.
using System;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull)
            {
                return string.Empty;
            }
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString))
            {
                try
                {
                    return string.Format(Format, FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}", value);
                }
                catch (FormatException)
                {
                }
            }
            return Convert.ToString(value, Format);
        }
    }
}

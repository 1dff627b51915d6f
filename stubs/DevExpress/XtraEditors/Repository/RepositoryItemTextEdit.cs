// Stand-in for DevExpress's RepositoryItemTextEdit: the settings of a TextEdit (mask, length, password, null text).
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;
        private string nullText = string.Empty;

        public override string EditorTypeName
        {
            get { return "TextEdit"; }
        }

        public MaskProperties Mask { get; } = new MaskProperties();
        public bool ValidateOnEnterKey { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;

        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; OnPropertyChanged(); }
        }

        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; OnPropertyChanged(); }
        }

        public string NullText
        {
            get { return nullText; }
            set { nullText = value ?? string.Empty; OnPropertyChanged(); }
        }

        protected bool IsPasswordBox
        {
            get { return PasswordChar != '\0'; }
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is System.DBNull)
            {
                return NullText;
            }
            if (Mask.UseMaskAsDisplayFormat && Mask.MaskType == MaskType.Numeric && !string.IsNullOrEmpty(Mask.EditMask)
                && editValue is System.IFormattable formattable)
            {
                try
                {
                    return formattable.ToString(Mask.EditMask, null);
                }
                catch (System.FormatException)
                {
                }
            }
            return base.GetDisplayText(editValue);
        }
    }
}

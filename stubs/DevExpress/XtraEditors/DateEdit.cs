// Stand-in for DevExpress's DateEdit: a drop-down editor holding a DateTime; the drop-down is a month calendar.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : PopupBaseEdit
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties
        {
            get { return (RepositoryItemDateEdit)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "DateEdit"; }
        }

        /// <summary>The date held; DateTime.MinValue when the editor is empty.</summary>
        public DateTime DateTime
        {
            get { return EditValue is DateTime date ? date : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemDateEdit();
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value is string text)
                {
                    DateTime parsed;
                    value = TryParse(text, out parsed) ? (object)parsed : null;
                }
                base.EditValue = value;
            }
        }

        protected override string GetEditText()
        {
            return Properties.GetDisplayText(EditValue);
        }

        protected override object ParseEditText(string text)
        {
            if (text.Trim().Length == 0)
            {
                return null;
            }
            DateTime date;
            return TryParse(text, out date) ? (object)date : EditValue;
        }

        private bool TryParse(string text, out DateTime date)
        {
            string format = Properties.GetDateFormat();
            if (format.Length > 1 && !format.Contains("{")
                && DateTime.TryParseExact(text, format, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out date))
            {
                return true;
            }
            return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out date);
        }

        protected override Control CreatePopupControl()
        {
            MonthCalendar calendar = new MonthCalendar();
            calendar.MaxSelectionCount = 1;
            if (Properties.MinValue > DateTime.MinValue && Properties.MinValue >= calendar.MinDate)
            {
                calendar.MinDate = Properties.MinValue;
            }
            if (Properties.MaxValue > Properties.MinValue && Properties.MaxValue <= calendar.MaxDate)
            {
                calendar.MaxDate = Properties.MaxValue;
            }
            if (EditValue is DateTime current && current >= calendar.MinDate && current <= calendar.MaxDate)
            {
                calendar.SetDate(current);
            }
            calendar.DateSelected += (sender, e) =>
            {
                TimeSpan time = EditValue is DateTime old ? old.TimeOfDay : TimeSpan.Zero;
                ClosePopup(e.Start.Date + time, true);
            };
            calendar.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    ClosePopup(calendar.SelectionStart.Date, true);
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    ClosePopup(EditValue, false);
                }
            };
            calendar.Size = calendar.GetPreferredSize(System.Drawing.Size.Empty);
            return calendar;
        }
    }
}

// Stand-in for DevExpress's TextEdit: an editor hosting a TextBox; typing sets EditValue, and EditValue is shown formatted.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        private readonly TextBox textBox = new TextBox();
        private bool settingText;
        private bool typing;
        private bool editing;

        public TextEdit()
        {
            textBox.Dock = DockStyle.Fill;
            textBox.TextChanged += OnInnerTextChanged;
            Controls.Add(textBox);
            HookInner(textBox);
            Size = new Size(100, 20);
            UpdateDisplay();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "TextEdit"; }
        }

        /// <summary>The hosted text box (DevExpress calls it the mask box).</summary>
        protected TextBox MaskBox
        {
            get { return textBox; }
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { EditValue = value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        public override void SelectAll()
        {
            textBox.SelectAll();
        }

        public void Copy()
        {
            textBox.Copy();
        }

        public void Paste()
        {
            textBox.Paste();
        }

        public void Cut()
        {
            textBox.Cut();
        }

        protected override void UpdateDisplay()
        {
            if (textBox == null || !(base.Properties is RepositoryItemTextEdit))
            {
                return;
            }
            RepositoryItemTextEdit item = Properties;
            textBox.MaxLength = item.MaxLength > 0 ? item.MaxLength : 32767;
            textBox.PasswordChar = item.PasswordChar;
            textBox.ReadOnly = item.ReadOnly || IsTextReadOnly;
            textBox.BorderStyle = item.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.Fixed3D;
            textBox.TextAlign = ToHorizontalAlignment(item.Appearance.TextOptions.HAlignment);
            if (item.Appearance.Options.UseBackColor && !item.Appearance.BackColor.IsEmpty)
            {
                textBox.BackColor = item.Appearance.BackColor;
            }
            if (typing)
            {
                return;
            }
            SetInnerText(editing ? GetEditText() : item.GetDisplayText(EditValue));
        }

        /// <summary>Whether the hosted text box takes no typing (e.g. a drop-down editor with the text editor disabled).</summary>
        protected virtual bool IsTextReadOnly
        {
            get { return false; }
        }

        /// <summary>The text shown while the editor has focus.</summary>
        protected virtual string GetEditText()
        {
            object value = EditValue;
            if (value == null || value is DBNull)
            {
                return string.Empty;
            }
            if (Properties.EditFormat.FormatType != DevExpress.Utils.FormatType.None && !string.IsNullOrEmpty(Properties.EditFormat.FormatString))
            {
                return RepositoryItem.FormatValue(Properties.EditFormat, value);
            }
            return Properties.GetDisplayText(value);
        }

        /// <summary>The value for the text the user typed.</summary>
        protected virtual object ParseEditText(string text)
        {
            if (Properties.Mask.MaskType == MaskType.Numeric)
            {
                if (text.Length == 0)
                {
                    return null;
                }
                decimal number;
                if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out number))
                {
                    return number;
                }
            }
            return text;
        }

        protected void SetInnerText(string text)
        {
            settingText = true;
            try
            {
                textBox.Text = text ?? string.Empty;
            }
            finally
            {
                settingText = false;
            }
        }

        private void OnInnerTextChanged(object sender, EventArgs e)
        {
            if (!settingText && !IsTextReadOnly)
            {
                typing = true;
                try
                {
                    SetEditValue(ParseEditText(textBox.Text), true);
                }
                finally
                {
                    typing = false;
                }
            }
            OnTextChanged(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            editing = true;
            base.OnEnter(e);
            UpdateDisplay();
        }

        protected override void OnLeave(EventArgs e)
        {
            editing = false;
            base.OnLeave(e);
            UpdateDisplay();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter && Properties.ValidateOnEnterKey)
            {
                DoValidate();
            }
        }

        private static HorizontalAlignment ToHorizontalAlignment(DevExpress.Utils.HorzAlignment alignment)
        {
            switch (alignment)
            {
                case DevExpress.Utils.HorzAlignment.Center:
                    return HorizontalAlignment.Center;
                case DevExpress.Utils.HorzAlignment.Far:
                    return HorizontalAlignment.Right;
                default:
                    return HorizontalAlignment.Left;
            }
        }
    }
}

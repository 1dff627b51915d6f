// Stand-in for DevExpress's SpinEdit: a number editor (decimal Value) stepped by one with its spin buttons, the arrow keys or the wheel.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit()
        {
            EditValue = 0m;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "SpinEdit"; }
        }

        public decimal Value
        {
            get
            {
                object value = EditValue;
                if (value == null || value is DBNull)
                {
                    return 0m;
                }
                decimal number;
                return decimal.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out number) ? number : 0m;
            }
            set { EditValue = Properties.Clamp(value); }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSpinEdit();
        }

        protected override EditorButton[] CreateDefaultButtons()
        {
            return new[] { new EditorButton(ButtonPredefines.SpinUp), new EditorButton(ButtonPredefines.SpinDown) };
        }

        protected override object ParseEditText(string text)
        {
            decimal number;
            if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out number))
            {
                return number;
            }
            return text.Trim().Length == 0 ? (object)null : EditValue;
        }

        private void Step(int direction)
        {
            if (Properties.ReadOnly)
            {
                return;
            }
            SetEditValue(Properties.Clamp(Value + direction), true);
            SelectAll();
        }

        protected override void OnEditorButtonClick(EditorButton button)
        {
            base.OnEditorButtonClick(button);
            if (button.Kind == ButtonPredefines.SpinUp || button.Kind == ButtonPredefines.Plus)
            {
                Step(1);
            }
            else if (button.Kind == ButtonPredefines.SpinDown || button.Kind == ButtonPredefines.Minus)
            {
                Step(-1);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            {
                e.Handled = true;
                Step(e.KeyCode == Keys.Up ? 1 : -1);
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Step(e.Delta > 0 ? 1 : -1);
        }
    }
}

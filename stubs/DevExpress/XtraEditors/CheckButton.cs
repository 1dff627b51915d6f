// Stand-in for DevExpress's CheckButton: a SimpleButton that a click toggles between pressed and released (Checked).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class CheckButton : SimpleButton
    {
        private bool isChecked;


        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                {
                    return;
                }
                isChecked = value;
                Invalidate();
                OnCheckedChanged(EventArgs.Empty);
            }
        }

        public event EventHandler CheckedChanged;

        protected virtual void OnCheckedChanged(EventArgs e)
        {
            CheckedChanged?.Invoke(this, e);
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (isChecked)
            {
                ControlPaint.DrawBorder3D(pevent.Graphics, ClientRectangle, Border3DStyle.Sunken);
                using (SolidBrush shade = new SolidBrush(Color.FromArgb(40, SystemColors.Highlight)))
                {
                    pevent.Graphics.FillRectangle(shade, ClientRectangle);
                }
            }
        }
    }
}

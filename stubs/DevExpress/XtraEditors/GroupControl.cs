// Stand-in for DevExpress's GroupControl: a PanelControl with a caption bar showing its Text.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class GroupControl : PanelControl
    {
        private const int CaptionHeight = 20;
        private bool showCaption = true;

        public GroupControl()
        {
            Padding = new Padding(2, CaptionHeight + 2, 2, 2);
        }


        public bool ShowCaption
        {
            get { return showCaption; }
            set
            {
                showCaption = value;
                Padding = new Padding(2, value ? CaptionHeight + 2 : 2, 2, 2);
                Invalidate();
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption)
            {
                return;
            }
            Rectangle caption = new Rectangle(1, 1, Width - 2, CaptionHeight);
            using (SolidBrush back = new SolidBrush(SystemColors.ControlLight))
            {
                e.Graphics.FillRectangle(back, caption);
            }
            Font font = Font;
            TextRenderer.DrawText(e.Graphics, Text, font, new Rectangle(caption.X + 4, caption.Y, caption.Width - 8, caption.Height), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }
}

// Stand-in for DevExpress's PanelControl: a Panel with a DevExpress border style and appearance.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle;

        public PanelControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public Image ContentImage { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; } = ContentAlignment.MiddleCenter;

        public int ScrollBarSmallChange
        {
            get { return VerticalScroll.SmallChange; }
            set { VerticalScroll.SmallChange = value; HorizontalScroll.SmallChange = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                Invalidate();
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty)
            {
                BackColor = Appearance.BackColor;
            }
            if (Appearance.Options.UseFont && Appearance.Font != null)
            {
                Font = Appearance.Font;
            }
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty)
            {
                ForeColor = Appearance.ForeColor;
            }
            base.OnHandleCreated(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ContentImage != null)
            {
                e.Graphics.DrawImage(ContentImage, AlignImage(ContentImage.Size));
            }
            switch (borderStyle)
            {
                case BorderStyles.NoBorder:
                    break;
                case BorderStyles.Simple:
                case BorderStyles.Flat:
                case BorderStyles.HotFlat:
                case BorderStyles.UltraFlat:
                    ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
                    break;
                default:
                    ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.Etched);
                    break;
            }
        }

        private Rectangle AlignImage(Size size)
        {
            Rectangle area = ClientRectangle;
            int value = (int)ContentImageAlignment;
            int x = (value & 0x111) != 0 ? area.Left : (value & 0x222) != 0 ? area.Left + (area.Width - size.Width) / 2 : area.Right - size.Width;
            int y = value < 0x10 ? area.Top : value < 0x100 ? area.Top + (area.Height - size.Height) / 2 : area.Bottom - size.Height;
            return new Rectangle(new Point(x, y), size);
        }
    }
}

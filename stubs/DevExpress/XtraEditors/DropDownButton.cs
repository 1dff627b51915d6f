// Stand-in for DevExpress's DropDownButton: a SimpleButton with an arrow part that shows its DropDownControl (a popup menu or panel).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DevExpress.XtraEditors
{
    public class DropDownButton : SimpleButton
    {
        private const int ArrowWidth = 16;
        private bool showArrowButton = true;

        /// <summary>What the arrow shows: a PopupMenu, a PopupControlContainer or a ContextMenuStrip.</summary>
        public object DropDownControl { get; set; }
        public object MenuManager { get; set; }

        public bool ShowArrowButton
        {
            get { return showArrowButton; }
            set { showArrowButton = value; Invalidate(); }
        }


        public void ShowDropDown()
        {
            Point screenPoint = PointToScreen(new Point(0, Height));
            if (DropDownControl is PopupMenu menu)
            {
                menu.ShowPopup(screenPoint);
            }
            else if (DropDownControl is PopupControlContainer container)
            {
                container.ShowPopup(screenPoint);
            }
            else if (DropDownControl is ContextMenuStrip strip)
            {
                strip.Show(screenPoint);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Point point = PointToClient(MousePosition);
            bool onArrow = showArrowButton && DropDownControl != null && point.X >= Width - ArrowWidth;
            if (!onArrow)
            {
                base.OnClick(e);
            }
            if (onArrow || (!showArrowButton && DropDownControl != null))
            {
                ShowDropDown();
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (!showArrowButton)
            {
                return;
            }
            int x = Width - ArrowWidth / 2 - 4;
            int y = Height / 2 - 1;
            Point[] arrow = { new Point(x, y), new Point(x + 7, y), new Point(x + 3, y + 4) };
            using (SolidBrush brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            {
                pevent.Graphics.FillPolygon(brush, arrow);
            }
        }
    }
}

// Stand-in for DevExpress's PopupControlContainer: a panel of controls that pops up in a drop-down on request.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    public class PopupControlContainer : Panel, ISupportInitialize
    {
        private static readonly List<PopupControlContainer> openPopups = new List<PopupControlContainer>();
        private ToolStripDropDown dropDown;

        public PopupControlContainer()
        {
        }

        public PopupControlContainer(IContainer container) : this()
        {
            container?.Add(this);
        }

        public new BorderStyles BorderStyle { get; set; }

        public bool ShowCloseButton { get; set; }

        public BarManager Manager { get; set; }

        public RibbonControl Ribbon { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Shows this panel in a drop-down at a point given in screen coordinates.</summary>
        public void ShowPopup(Point screenPoint)
        {
            if (dropDown == null)
            {
                Size size = Size;
                var host = new ToolStripControlHost(this) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty, Size = size };
                dropDown = new ToolStripDropDown { Padding = Padding.Empty };
                dropDown.Items.Add(host);
                dropDown.Closed += (sender, e) => openPopups.Remove(this);
            }
            Visible = true;
            openPopups.Add(this);
            dropDown.Show(screenPoint);
        }

        public void HidePopup()
        {
            dropDown?.Close();
        }

        /// <summary>Closes the open popups of a manager, and those tied to none (opened by an editor the manager serves).</summary>
        internal static void CloseFor(BarManager manager)
        {
            foreach (PopupControlContainer popup in openPopups.ToArray())
            {
                if (popup.Manager == null || popup.Manager == manager)
                {
                    popup.HidePopup();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                dropDown?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

// Stand-in for DevExpress's RibbonForm: a form that holds a ribbon at its top and a ribbon status bar at its bottom.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : Form
    {
        private RibbonControl ribbon;
        private RibbonStatusBar statusBar;

        public RibbonControl Ribbon
        {
            get { return ribbon; }
            set
            {
                ribbon = value;
                if (ribbon != null && ribbon.Parent == null)
                {
                    Controls.Add(ribbon);
                }
            }
        }

        public RibbonStatusBar StatusBar
        {
            get { return statusBar; }
            set
            {
                statusBar = value;
                if (statusBar != null && statusBar.Parent == null)
                {
                    Controls.Add(statusBar);
                }
            }
        }
    }
}

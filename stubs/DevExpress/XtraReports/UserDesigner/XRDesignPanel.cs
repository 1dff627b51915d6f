// Stand-in for DevExpress's XRDesignPanel: a plain panel holding the report opened for design (no designer surface here).
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner
{
    public class XRDesignPanel : Panel, ISupportInitialize
    {
        public XtraReport Report { get; private set; }

        /// <summary>The file the report is saved to.</summary>
        public string FileName { get; set; }

        public void OpenReport(XtraReport report)
        {
            Report = report;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

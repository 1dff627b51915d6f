// Stand-in for DevExpress's DesignControlContainer: the client area of a designer dock panel.
using System.Windows.Forms;

namespace DevExpress.XtraReports.UserDesigner
{
    public class DesignControlContainer : Panel
    {
    }
}

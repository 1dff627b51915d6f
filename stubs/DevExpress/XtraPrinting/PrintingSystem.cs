// Stand-in for DevExpress's PrintingSystem: the print settings a report carries; it prints nothing.
using System.ComponentModel;

namespace DevExpress.XtraPrinting
{
    public class PrintingSystem : Component
    {
        public bool ShowMarginsWarning { get; set; } = true;
    }
}

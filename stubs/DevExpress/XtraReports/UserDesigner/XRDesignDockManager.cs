// Stand-in for DevExpress's XRDesignDockManager: the dock manager of the report designer, tied to its design panel.
using System.Collections.Generic;

namespace DevExpress.XtraReports.UserDesigner
{
    public class XRDesignDockManager : DevExpress.XtraBars.Docking.DockManager
    {
        public XRDesignPanel XRDesignPanel { get; set; }

        public DevExpress.Utils.ImageCollectionStreamer ImageStream { get; set; }
    }
}

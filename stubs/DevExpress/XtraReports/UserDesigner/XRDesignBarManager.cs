// Stand-in for DevExpress's XRDesignBarManager: the bar manager of the report designer, knowing its special bars and items.
using System.Collections.Generic;

namespace DevExpress.XtraReports.UserDesigner
{
    public class XRDesignBarManager : DevExpress.XtraBars.BarManager
    {
        public BarInfoCollection BarInfos { get; } = new BarInfoCollection();

        public XRDesignPanel XRDesignPanel { get; set; }

        public DevExpress.XtraBars.Bar Toolbar { get; set; }

        public DevExpress.XtraBars.Bar FormattingToolbar { get; set; }

        public DevExpress.XtraBars.Bar LayoutToolbar { get; set; }

        public RecentlyUsedItemsComboBox FontNameBox { get; set; }

        public DevExpress.XtraBars.BarEditItem FontNameEdit { get; set; }

        public DesignRepositoryItemComboBox FontSizeBox { get; set; }

        public DevExpress.XtraBars.BarEditItem FontSizeEdit { get; set; }

        public DevExpress.XtraBars.BarStaticItem HintStaticItem { get; set; }

        public XRZoomBarEditItem ZoomItem { get; set; }

        public DevExpress.Utils.ImageCollectionStreamer ImageStream { get; set; }

        /// <summary>Names of bars whose saved layout is to be refreshed.</summary>
        public List<string> Updates { get; } = new List<string>();
    }
}

// Stand-in for DevExpress's RibbonGalleryBarItem: a ribbon gallery (of skins, here none) raising GalleryItemClick.
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class RibbonGalleryBarItem : BarItem
    {
        public event GalleryItemClickEventHandler GalleryItemClick;
    }
}

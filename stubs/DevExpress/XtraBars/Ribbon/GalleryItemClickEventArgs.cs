// Stand-in for DevExpress's GalleryItemClickEventArgs and its handler, raised by a ribbon gallery.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
    }
}

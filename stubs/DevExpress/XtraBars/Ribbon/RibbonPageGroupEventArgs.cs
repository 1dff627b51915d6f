// Stand-in for DevExpress's RibbonPageGroupEventArgs and its handler: the page group whose caption button was clicked.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    public delegate void RibbonPageGroupEventHandler(object sender, RibbonPageGroupEventArgs e);

    public class RibbonPageGroupEventArgs : EventArgs
    {
        public RibbonPageGroupEventArgs(RibbonPageGroup pageGroup)
        {
            PageGroup = pageGroup;
        }

        public RibbonPageGroup PageGroup { get; private set; }
    }
}

// Stand-in for DevExpress's NavigatorButtonClickEventArgs/Handler: a navigator button about to act; Handled stops the action.
using System;

namespace DevExpress.XtraEditors
{
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButton button)
        {
            Button = button;
        }

        public NavigatorButton Button { get; }
        public bool Handled { get; set; }
    }
}

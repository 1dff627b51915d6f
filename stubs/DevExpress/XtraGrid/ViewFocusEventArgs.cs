// Stand-in for DevExpress's ViewFocusEventArgs and ViewFocusEventHandler: the grid's focused view changed.
using System;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public delegate void ViewFocusEventHandler(object sender, ViewFocusEventArgs e);

    public class ViewFocusEventArgs : EventArgs
    {
        public ViewFocusEventArgs(BaseView prevView, BaseView view)
        {
            PrevView = prevView;
            View = view;
        }

        public BaseView PrevView { get; }
        public BaseView View { get; }
    }
}

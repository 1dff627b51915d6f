// Stand-in for DevExpress's RowEventArgs, RowObjectEventArgs, RowAllowEventArgs and their handlers: events about one row.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void RowEventHandler(object sender, RowEventArgs e);
    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);
    public delegate void RowAllowEventHandler(object sender, RowAllowEventArgs e);

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
    }

    public class RowObjectEventArgs : RowEventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) : base(rowHandle)
        {
            Row = row;
        }

        public object Row { get; }
    }

    public class RowAllowEventArgs : RowEventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow) : base(rowHandle)
        {
            Allow = allow;
        }

        public bool Allow { get; set; }
    }
}

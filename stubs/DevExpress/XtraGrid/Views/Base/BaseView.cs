// Stand-in for DevExpress's BaseView: a view component that a GridControl shows its data through.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private int initCount;
        private int updateCount;

        public string Name { get; set; }
        public object Tag { get; set; }
        public string PaintStyleName { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value)
                    return;
                gridControl = value;
                if (value != null && !value.ViewCollection.Contains(this))
                    value.ViewCollection.Add(this);
            }
        }

        internal bool IsMainView => gridControl != null && gridControl.MainView == this;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event MouseEventHandler MouseDown;
        public event EventHandler MouseEnter;
        public event EventHandler DataSourceChanged;

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0)
                initCount--;
            if (initCount == 0)
                LayoutChanged();
        }

        public virtual void BeginUpdate() { updateCount++; }

        public virtual void EndUpdate()
        {
            if (updateCount > 0)
                updateCount--;
            if (updateCount == 0)
                LayoutChanged();
        }

        /// <summary>Rebuilds what the grid control shows when this is its main view.</summary>
        internal virtual void LayoutChanged()
        {
            if (initCount == 0 && updateCount == 0 && IsMainView)
                gridControl.SyncView();
        }

        public virtual void RefreshData()
        {
            gridControl?.RefreshDataSource();
        }

        public void Focus()
        {
            gridControl?.Focus();
        }

        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseGotFocus(EventArgs e) => GotFocus?.Invoke(this, e);
        internal void RaiseLostFocus(EventArgs e) => LostFocus?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseMouseEnter(EventArgs e) => MouseEnter?.Invoke(this, e);
        internal void RaiseDataSourceChanged(EventArgs e) => DataSourceChanged?.Invoke(this, e);
    }
}

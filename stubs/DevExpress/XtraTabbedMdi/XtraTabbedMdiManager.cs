// Stand-in for DevExpress's XtraTabbedMdiManager: shows the MDI children of its parent form maximized, with a
// strip of tabs (one per child) to switch between them, raising SelectedPageChanged.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTabbedMdi
{
    public class XtraTabbedMdiManager : Component
    {
        private readonly ToolStrip tabStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, Visible = false };
        private Form mdiParent;

        public XtraTabbedMdiManager()
        {
        }

        public XtraTabbedMdiManager(IContainer container)
        {
            container?.Add(this);
        }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent == value)
                {
                    return;
                }
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate -= OnMdiChildActivate;
                    mdiParent.Controls.Remove(tabStrip);
                }
                mdiParent = value;
                if (mdiParent != null)
                {
                    mdiParent.IsMdiContainer = true;
                    mdiParent.Controls.Add(tabStrip);
                    mdiParent.MdiChildActivate += OnMdiChildActivate;
                }
                RefreshTabs();
            }
        }

        /// <summary>The active MDI child, shown as the selected tab.</summary>
        public Form SelectedPage
        {
            get { return mdiParent?.ActiveMdiChild; }
            set { value?.Activate(); }
        }

        public event EventHandler SelectedPageChanged;

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            Form child = mdiParent.ActiveMdiChild;
            if (child != null)
            {
                child.FormClosed -= OnChildClosed;
                child.FormClosed += OnChildClosed;
                child.TextChanged -= OnChildTextChanged;
                child.TextChanged += OnChildTextChanged;
                if (child.WindowState != FormWindowState.Maximized)
                {
                    child.WindowState = FormWindowState.Maximized;
                }
            }
            RefreshTabs();
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnChildClosed(object sender, FormClosedEventArgs e)
        {
            ((Form)sender).FormClosed -= OnChildClosed;
            ((Form)sender).TextChanged -= OnChildTextChanged;
            if (mdiParent != null && !mdiParent.IsDisposed)
            {
                mdiParent.BeginInvoke(new Action(RefreshTabs));
            }
        }

        private void OnChildTextChanged(object sender, EventArgs e)
        {
            RefreshTabs();
        }

        private void RefreshTabs()
        {
            while (tabStrip.Items.Count > 0)
            {
                ToolStripItem old = tabStrip.Items[0];
                tabStrip.Items.RemoveAt(0);
                old.Dispose();
            }
            if (mdiParent == null || mdiParent.IsDisposed)
            {
                return;
            }
            foreach (Form child in mdiParent.MdiChildren)
            {
                if (child.IsDisposed || !child.Visible)
                {
                    continue;
                }
                Form target = child;
                var tab = new ToolStripButton(child.Text) { Checked = child == mdiParent.ActiveMdiChild };
                tab.Click += (sender, e) => target.Activate();
                tabStrip.Items.Add(tab);
            }
            tabStrip.Visible = tabStrip.Items.Count > 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                MdiParent = null;
                tabStrip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

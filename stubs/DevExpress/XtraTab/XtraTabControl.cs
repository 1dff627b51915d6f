// Stand-in for DevExpress's XtraTabControl: a TabControl of XtraTabPages raising SelectedPageChanged.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage selectedPage;
        private XtraTabPage pendingPage;
        private TabHeaderLocation headerLocation = TabHeaderLocation.Top;

        public event TabPageChangedEventHandler SelectedPageChanged;

        /// <summary>
        /// The page shown. A page set before it is added to TabPages is shown once it is added.
        /// </summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && !TabPages.Contains(value))
                {
                    pendingPage = value;
                    return;
                }
                pendingPage = null;
                SelectedTab = value;
            }
        }

        /// <summary>The index of the page shown; an index outside the pages is ignored.</summary>
        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set
            {
                if (value >= 0 && value < TabPages.Count)
                {
                    SelectedIndex = value;
                }
            }
        }

        public TabHeaderLocation HeaderLocation
        {
            get { return headerLocation; }
            set
            {
                headerLocation = value;
                switch (value)
                {
                    case TabHeaderLocation.Bottom:
                        Alignment = TabAlignment.Bottom;
                        break;
                    case TabHeaderLocation.Left:
                        Alignment = TabAlignment.Left;
                        break;
                    case TabHeaderLocation.Right:
                        Alignment = TabAlignment.Right;
                        break;
                    default:
                        Alignment = TabAlignment.Top;
                        break;
                }
            }
        }

        public TabOrientation HeaderOrientation { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (pendingPage != null && TabPages.Contains(pendingPage))
            {
                SelectedTabPage = pendingPage;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (pendingPage != null && e.Control == pendingPage)
            {
                SelectedTabPage = pendingPage;
            }
            else if (selectedPage == null)
            {
                selectedPage = SelectedTabPage;
            }
        }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage previous = selectedPage;
            selectedPage = SelectedTabPage;
            if (previous != selectedPage && SelectedPageChanged != null)
            {
                SelectedPageChanged(this, new TabPageChangedEventArgs(previous, selectedPage));
            }
        }
    }
}

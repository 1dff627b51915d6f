// Stand-in for DevExpress's XtraTabPage: a TabPage that can be hidden from its tab control (PageVisible).
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;
        private XtraTabControl hiddenFrom;
        private int hiddenIndex;

        public XtraTabPage()
        {
            UseVisualStyleBackColor = true;
        }

        /// <summary>
        /// False takes the page's header out of its tab control; true puts it back where it was.
        /// </summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value)
                {
                    return;
                }
                pageVisible = value;
                if (!value)
                {
                    hiddenFrom = Parent as XtraTabControl;
                    if (hiddenFrom != null)
                    {
                        hiddenIndex = hiddenFrom.TabPages.IndexOf(this);
                        hiddenFrom.TabPages.Remove(this);
                    }
                }
                else if (hiddenFrom != null)
                {
                    int index = System.Math.Min(hiddenIndex, hiddenFrom.TabPages.Count);
                    hiddenFrom.TabPages.Insert(index, this);
                    hiddenFrom = null;
                }
            }
        }
    }
}

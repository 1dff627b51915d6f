// Stand-in for DevExpress's RibbonPageGroup: a group of item links on a ribbon page, with an optional caption button.
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroup : Component
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();
        private string text = string.Empty;
        private bool visible = true;
        private bool showCaptionButton = true;

        public RibbonPageGroup()
        {
            itemLinks.Changed += (sender, e) => Page?.Changed();
        }

        public RibbonPageGroup(string text) : this()
        {
            Text = text;
        }

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; Page?.Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Page?.Changed(); }
        }

        public bool ShowCaptionButton
        {
            get { return showCaptionButton; }
            set { showCaptionButton = value; Page?.Changed(); }
        }

        public BarItemLinkCollection ItemLinks { get { return itemLinks; } }

        public RibbonPage Page { get; set; }

        public event RibbonPageGroupEventHandler CaptionButtonClick;

        public void PerformCaptionButtonClick()
        {
            CaptionButtonClick?.Invoke(this, new RibbonPageGroupEventArgs(this));
        }
    }
}

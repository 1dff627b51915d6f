// Stand-in for DevExpress's RibbonPage: a ribbon tab holding page groups.
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPage : Component
    {
        private readonly OwnedCollection<RibbonPageGroup> groups;
        private string text = string.Empty;
        private bool visible = true;

        public RibbonPage()
        {
            groups = new OwnedCollection<RibbonPageGroup>(group => group.Page = this, Changed);
        }

        public RibbonPage(string text) : this()
        {
            Text = text;
        }

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public OwnedCollection<RibbonPageGroup> Groups { get { return groups; } }

        public RibbonControl Ribbon { get; set; }

        internal void Changed()
        {
            Ribbon?.RefreshPages();
        }
    }
}

// Stand-in for DevExpress's DockManager: the component that owns a form's dock panels (root and hidden ones).
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        private readonly OwnedCollection<DockPanel> rootPanels;
        private readonly OwnedCollection<DockPanel> hiddenPanels;
        private readonly StringCollection topZIndexControls = new StringCollection();

        public DockManager()
        {
            rootPanels = new OwnedCollection<DockPanel>(panel => panel.DockManager = this, null);
            hiddenPanels = new OwnedCollection<DockPanel>(panel => panel.DockManager = this, null);
        }

        public DockManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public Control Form { get; set; }

        public OwnedCollection<DockPanel> RootPanels { get { return rootPanels; } }

        public OwnedCollection<DockPanel> HiddenPanels { get { return hiddenPanels; } }

        /// <summary>Type names of controls kept above the panels; held only.</summary>
        public StringCollection TopZIndexControls { get { return topZIndexControls; } }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

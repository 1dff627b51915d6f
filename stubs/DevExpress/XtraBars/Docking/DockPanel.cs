// Stand-in for DevExpress's DockPanel: a captioned panel docked to a form side; a panel holding other dock panels
// stacks them, or with Tabbed shows one at a time under a strip of tabs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanel : Panel
    {
        private const int CaptionHeight = 20;
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly ToolStrip tabStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = System.Windows.Forms.DockStyle.None, Visible = false };
        private DockingStyle dock = DockingStyle.Float;
        private DockVisibility visibility = DockVisibility.Visible;
        private DockPanel activeChild;
        private bool tabbed;

        public DockPanel()
        {
            Controls.Add(tabStrip);
            Padding = new Padding(0, CaptionHeight, 0, 0);
        }

        public AppearanceObject Appearance { get { return appearance; } }

        public Guid ID { get; set; }

        public int ImageIndex { get; set; } = -1;

        public Size OriginalSize { get; set; }

        public DockingStyle SavedDock { get; set; }

        public int SavedIndex { get; set; }

        public DockManager DockManager { get; set; }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                // Inside another dock panel the parent places it, so WinForms docking stays off.
                base.Dock = Parent is DockPanel ? DockStyle.None
                    : value == DockingStyle.Top ? DockStyle.Top
                    : value == DockingStyle.Bottom ? DockStyle.Bottom
                    : value == DockingStyle.Left ? DockStyle.Left
                    : value == DockingStyle.Right ? DockStyle.Right
                    : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None;
            }
        }

        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                if (value != DockVisibility.Hidden && Parent == null && DockManager?.Form != null)
                {
                    DockManager.Form.Controls.Add(this);
                }
                Visible = value != DockVisibility.Hidden;
            }
        }

        public bool Tabbed
        {
            get { return tabbed; }
            set { tabbed = value; RefreshTabs(); }
        }

        public DockPanel ActiveChild
        {
            get { return activeChild; }
            set { activeChild = value; RefreshTabs(); }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        private List<DockPanel> ChildPanels
        {
            get
            {
                var panels = new List<DockPanel>();
                foreach (Control control in Controls)
                {
                    if (control is DockPanel panel)
                    {
                        panels.Add(panel);
                    }
                }
                return panels;
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is DockPanel)
            {
                // A panel of panels draws no caption of its own; its children carry theirs.
                Padding = Padding.Empty;
                ((Control)e.Control).Dock = DockStyle.None;
                e.Control.TextChanged += OnChildTextChanged;
                RefreshTabs();
            }
            else if (e.Control != tabStrip)
            {
                e.Control.Dock = DockStyle.Fill;
            }
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (e.Control is DockPanel)
            {
                e.Control.TextChanged -= OnChildTextChanged;
                RefreshTabs();
            }
        }

        private void OnChildTextChanged(object sender, EventArgs e)
        {
            RefreshTabs();
        }

        private void RefreshTabs()
        {
            List<DockPanel> panels = ChildPanels;
            BarItemViews.Clear(tabStrip.Items);
            tabStrip.Visible = tabbed && panels.Count > 0;
            if (tabbed && panels.Count > 0)
            {
                if (activeChild == null || !panels.Contains(activeChild))
                {
                    activeChild = panels[0];
                }
                foreach (DockPanel panel in panels)
                {
                    DockPanel target = panel;
                    var tab = new ToolStripButton(panel.Text) { Checked = panel == activeChild };
                    tab.Click += (sender, e) => ActiveChild = target;
                    tabStrip.Items.Add(tab);
                }
            }
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            List<DockPanel> panels = ChildPanels;
            if (panels.Count == 0)
            {
                return;
            }
            Rectangle area = ClientRectangle;
            if (tabbed)
            {
                int stripHeight = tabStrip.PreferredSize.Height;
                tabStrip.SetBounds(area.Left, area.Bottom - stripHeight, area.Width, stripHeight);
                area.Height = Math.Max(0, area.Height - stripHeight);
                foreach (DockPanel panel in panels)
                {
                    panel.Visible = panel == activeChild;
                    if (panel == activeChild)
                    {
                        panel.SetBounds(area.Left, area.Top, area.Width, area.Height);
                    }
                }
                return;
            }
            // Stacked top to bottom in the order added, each keeping its share of the designed heights.
            int total = 0;
            foreach (DockPanel panel in panels)
            {
                total += Math.Max(1, panel.OriginalSize.Height > 0 ? panel.OriginalSize.Height : panel.Height);
            }
            int top = area.Top;
            for (int i = 0; i < panels.Count; i++)
            {
                DockPanel panel = panels[i];
                int share = Math.Max(1, panel.OriginalSize.Height > 0 ? panel.OriginalSize.Height : panel.Height);
                int height = i == panels.Count - 1 ? area.Bottom - top : area.Height * share / total;
                panel.SetBounds(area.Left, top, area.Width, height);
                top += height;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Padding.Top >= CaptionHeight)
            {
                var caption = new Rectangle(0, 0, Width, CaptionHeight);
                e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, caption);
                TextRenderer.DrawText(e.Graphics, Text, Font, caption, SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }
    }
}

// Stand-in for DevExpress's MarqueeProgressBarControl: an editor hosting a marquee ProgressBar that runs until Stopped.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class MarqueeProgressBarControl : BaseEdit
    {
        private readonly ProgressBar progressBar = new ProgressBar();

        public MarqueeProgressBarControl()
        {
            progressBar.Dock = DockStyle.Fill;
            progressBar.Style = ProgressBarStyle.Marquee;
            Controls.Add(progressBar);
            Size = new Size(100, 18);
            UpdateDisplay();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMarqueeProgressBar Properties
        {
            get { return (RepositoryItemMarqueeProgressBar)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "MarqueeProgressBarControl"; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMarqueeProgressBar();
        }

        protected override void UpdateDisplay()
        {
            if (progressBar == null || !(base.Properties is RepositoryItemMarqueeProgressBar))
            {
                return;
            }
            progressBar.Style = Properties.Stopped ? ProgressBarStyle.Blocks : ProgressBarStyle.Marquee;
            progressBar.MarqueeAnimationSpeed = Properties.Stopped ? 0 : 100;
        }
    }
}

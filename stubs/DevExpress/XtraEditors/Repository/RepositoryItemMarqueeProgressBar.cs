// Stand-in for DevExpress's RepositoryItemMarqueeProgressBar: whether a marquee bar runs.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        private bool stopped;

        public override string EditorTypeName
        {
            get { return "MarqueeProgressBarControl"; }
        }

        public bool Stopped
        {
            get { return stopped; }
            set { stopped = value; OnPropertyChanged(); }
        }

        public bool ShowTitle { get; set; }
    }
}

// Stand-in for DevExpress's RepositoryItemProgressBar: a progress bar's range, step and title.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int minimum;
        private int maximum = 100;

        public override string EditorTypeName
        {
            get { return "ProgressBarControl"; }
        }

        public int Minimum
        {
            get { return minimum; }
            set { minimum = value; OnPropertyChanged(); }
        }

        public int Maximum
        {
            get { return maximum; }
            set { maximum = value; OnPropertyChanged(); }
        }

        public bool ShowTitle { get; set; }
    }
}

// Stand-in for DevExpress's SplitContainerControl: a SplitContainer; Horizontal puts the panels side by side and
// SplitterPosition is the splitter distance.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        private int splitterPosition = -1;

        public SplitContainerControl()
        {
            Orientation = Orientation.Vertical;
        }

        /// <summary>True: Panel1 left of Panel2; false: Panel1 above Panel2.</summary>
        public bool Horizontal
        {
            get { return Orientation == Orientation.Vertical; }
            set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; ApplySplitterPosition(); }
        }

        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { splitterPosition = value; ApplySplitterPosition(); }
        }


        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            ApplySplitterPosition();
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplySplitterPosition();
        }

        private void ApplySplitterPosition()
        {
            if (splitterPosition < 0)
            {
                return;
            }
            int length = Orientation == Orientation.Vertical ? Width : Height;
            int maximum = length - SplitterWidth - Panel2MinSize;
            if (maximum >= Panel1MinSize)
            {
                SplitterDistance = System.Math.Max(Panel1MinSize, System.Math.Min(maximum, splitterPosition));
            }
        }
    }
}

// Stand-in for DevExpress's ProgressBarControl: an editor hosting a ProgressBar; Position (the EditValue) is the bar's value.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar progressBar = new ProgressBar();

        public ProgressBarControl()
        {
            progressBar.Dock = DockStyle.Fill;
            Controls.Add(progressBar);
            Size = new Size(100, 18);
            EditValue = 0;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemProgressBar Properties
        {
            get { return (RepositoryItemProgressBar)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "ProgressBarControl"; }
        }

        public int Position
        {
            get { return EditValue == null || EditValue is DBNull ? 0 : Convert.ToInt32(EditValue); }
            set { EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)); }
        }

        public event EventHandler PositionChanged
        {
            add { Properties.EditValueChanged += value; }
            remove { Properties.EditValueChanged -= value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemProgressBar();
        }

        protected override void UpdateDisplay()
        {
            if (progressBar == null || !(base.Properties is RepositoryItemProgressBar))
            {
                return;
            }
            int maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            progressBar.Minimum = Properties.Minimum;
            progressBar.Maximum = maximum;
            progressBar.Value = Math.Max(Properties.Minimum, Math.Min(maximum, Position));
            progressBar.Refresh();
        }
    }
}

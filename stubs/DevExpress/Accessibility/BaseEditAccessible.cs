// Stand-in for DevExpress's BaseEditAccessible: accessibility of an editor, from its repository item and control.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Accessibility
{
    public class BaseEditAccessible : BaseAccessible
    {
        private readonly RepositoryItem item;

        public BaseEditAccessible(RepositoryItem item)
        {
            this.item = item;
        }

        public RepositoryItem Item { get { return item; } }

        /// <summary>The editor control described; set by the editor that creates this object.</summary>
        public Control Edit { get; set; }

        protected override AccessibleStates GetState()
        {
            AccessibleStates states = AccessibleStates.Focusable;
            if (Edit != null)
            {
                if (!Edit.Visible)
                {
                    states |= AccessibleStates.Invisible;
                }
                if (!Edit.Enabled)
                {
                    states |= AccessibleStates.Unavailable;
                }
            }
            return states;
        }

        protected AccessibleStates UpdateReadonlyState(AccessibleStates states)
        {
            if (item != null && item.ReadOnly)
            {
                states |= AccessibleStates.ReadOnly;
            }
            return states;
        }
    }
}

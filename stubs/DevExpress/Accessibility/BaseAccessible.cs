// Stand-in for DevExpress's BaseAccessible: describes a control to accessibility clients through an AccessibleObject.
using System.Windows.Forms;

namespace DevExpress.Accessibility
{
    public class BaseAccessible
    {
        private AccessibleObject accessible;

        /// <summary>The WinForms accessible object whose State comes from GetState.</summary>
        public AccessibleObject Accessible
        {
            get { return accessible ?? (accessible = new StateAccessibleObject(this)); }
        }

        protected virtual AccessibleStates GetState()
        {
            return AccessibleStates.None;
        }

        private sealed class StateAccessibleObject : AccessibleObject
        {
            private readonly BaseAccessible owner;

            public StateAccessibleObject(BaseAccessible owner)
            {
                this.owner = owner;
            }

            public override AccessibleStates State
            {
                get { return owner.GetState(); }
            }
        }
    }
}

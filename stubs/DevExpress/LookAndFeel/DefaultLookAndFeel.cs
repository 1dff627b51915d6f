// Stand-in for DevExpress's DefaultLookAndFeel: a component exposing the application-wide look-and-feel.
using System.ComponentModel;

namespace DevExpress.LookAndFeel
{
    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel()
        {
        }

        public DefaultLookAndFeel(IContainer container)
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

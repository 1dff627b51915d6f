// Stand-in for DevExpress's ApplicationMenu: the popup menu behind a ribbon's application button.
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu()
        {
        }

        public ApplicationMenu(IContainer container) : base(container)
        {
        }
    }
}

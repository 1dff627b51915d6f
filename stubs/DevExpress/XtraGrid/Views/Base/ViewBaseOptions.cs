// Stand-in for DevExpress's ViewBaseOptions: a group of view switches; a change re-applies the view to its grid.
namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class ViewBaseOptions
    {
        internal BaseView View { get; set; }

        protected void Set<T>(ref T field, T value)
        {
            if (Equals(field, value))
                return;
            field = value;
            View?.LayoutChanged();
        }
    }
}

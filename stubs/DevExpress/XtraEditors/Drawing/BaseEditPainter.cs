// Stand-in for DevExpress's BaseEditPainter: editors here are drawn by the WinForms controls they host, so it draws nothing.
namespace DevExpress.XtraEditors.Drawing
{
    public class BaseEditPainter
    {
    }
}

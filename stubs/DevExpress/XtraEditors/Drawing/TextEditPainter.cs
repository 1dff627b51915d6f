// Stand-in for DevExpress's TextEditPainter: a text editor's painter; the hosted text box draws itself.
namespace DevExpress.XtraEditors.Drawing
{
    public class TextEditPainter : BaseEditPainter
    {
    }
}

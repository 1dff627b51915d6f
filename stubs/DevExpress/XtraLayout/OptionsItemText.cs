// Stand-in for DevExpress's OptionsItemText: caption settings a layout group passes to its items.
namespace DevExpress.XtraLayout
{
    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; }
    }
}

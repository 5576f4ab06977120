// Stand-in for the caption settings of a layout group: the gap between a caption and its control.
namespace DevExpress.XtraLayout
{
    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; }
    }
}

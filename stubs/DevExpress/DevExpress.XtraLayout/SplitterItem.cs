// Stand-in for DevExpress.XtraLayout.SplitterItem: a layout cell between two others that the user drags to resize them; the stand-in keeps only its place.
namespace DevExpress.XtraLayout
{
    public class SplitterItem : BaseLayoutItem
    {
    }
}

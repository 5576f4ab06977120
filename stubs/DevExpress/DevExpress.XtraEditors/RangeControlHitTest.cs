// Stand-in for DevExpress.XtraEditors.RangeControlHitTest: the part of a range control under the mouse.
namespace DevExpress.XtraEditors
{
    public enum RangeControlHitTest
    {
        None,
        MinRangeThumb,
        MaxRangeThumb
    }
}

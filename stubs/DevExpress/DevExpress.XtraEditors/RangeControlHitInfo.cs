// Stand-in for DevExpress.XtraEditors.RangeControlHitInfo: which part of a range control a point hits.
namespace DevExpress.XtraEditors
{
    public class RangeControlHitInfo
    {
        public RangeControlHitInfo(RangeControlHitTest hitTest)
        {
            HitTest = hitTest;
        }

        public RangeControlHitTest HitTest { get; private set; }
    }
}

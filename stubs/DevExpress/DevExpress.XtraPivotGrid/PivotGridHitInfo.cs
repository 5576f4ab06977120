// Stand-in for DevExpress.XtraPivotGrid.PivotGridHitInfo: what part of a pivot table is at a point.
using System.Drawing;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridHitInfo
    {
        public PivotGridHitInfo(Point hitPoint, PivotGridHitTest hitTest)
        {
            HitPoint = hitPoint;
            HitTest = hitTest;
        }

        public Point HitPoint { get; }
        public PivotGridHitTest HitTest { get; }
    }
}

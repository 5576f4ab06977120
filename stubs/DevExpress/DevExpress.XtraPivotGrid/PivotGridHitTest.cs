// Stand-in for DevExpress.XtraPivotGrid.PivotGridHitTest: what part of a pivot table is at a point.

namespace DevExpress.XtraPivotGrid
{
    public enum PivotGridHitTest
    {
        None,
        HeadersArea,
        Cell,
        Value
    }
}

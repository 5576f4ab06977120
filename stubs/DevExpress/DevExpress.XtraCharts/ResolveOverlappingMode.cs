// Stand-in for DevExpress.XtraCharts.ResolveOverlappingMode: how overlapping labels are moved apart.

namespace DevExpress.XtraCharts
{
    public enum ResolveOverlappingMode
    {
        None,
        Default,
        HideOverlapped,
        JustifyAroundPoint,
        JustifyAllAroundPoint
    }
}

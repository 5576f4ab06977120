// Stand-in for DevExpress.XtraCharts.MarkerKind: marker shapes.

namespace DevExpress.XtraCharts
{
    public enum MarkerKind
    {
        Square,
        Diamond,
        Triangle,
        InvertedTriangle,
        Circle,
        Plus,
        Cross,
        Star
    }
}

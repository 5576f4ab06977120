// Stand-in for DevExpress.XtraCharts.MarkerOptions: the shape of the markers at a series' points.

namespace DevExpress.XtraCharts
{
    public class MarkerOptions
    {
        public MarkerKind Kind { get; set; } = MarkerKind.Circle;
    }
}

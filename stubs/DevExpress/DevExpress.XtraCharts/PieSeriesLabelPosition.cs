// Stand-in for DevExpress.XtraCharts.PieSeriesLabelPosition: where pie labels stand.

namespace DevExpress.XtraCharts
{
    public enum PieSeriesLabelPosition
    {
        Outside,
        Inside,
        Radial,
        Tangent,
        TwoColumns
    }
}

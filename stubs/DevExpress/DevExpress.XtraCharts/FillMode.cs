// Stand-in for DevExpress.XtraCharts.FillMode: how a chart element is filled.

namespace DevExpress.XtraCharts
{
    public enum FillMode
    {
        Empty,
        Solid,
        Gradient,
        Hatch
    }
}

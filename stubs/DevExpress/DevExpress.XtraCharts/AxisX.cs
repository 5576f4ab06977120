// Stand-in for DevExpress.XtraCharts.AxisX: the X axis of a diagram.

namespace DevExpress.XtraCharts
{
    public class AxisX : AxisBase
    {
    }
}

// Stand-in for DevExpress.XtraCharts.AxisY: the Y axis of a diagram.

namespace DevExpress.XtraCharts
{
    public class AxisY : AxisBase
    {
    }
}

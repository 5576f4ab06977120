// Stand-in for DevExpress.XtraCharts.VisualAxisRange: the part of the range of an axis that is shown.

namespace DevExpress.XtraCharts
{
    public class VisualAxisRange : Range
    {
    }
}

// Stand-in for DevExpress.XtraCharts.WholeAxisRange: the range of values an axis covers.

namespace DevExpress.XtraCharts
{
    public class WholeAxisRange : Range
    {
        public bool AlwaysShowZeroLevel { get; set; } = true;
    }
}

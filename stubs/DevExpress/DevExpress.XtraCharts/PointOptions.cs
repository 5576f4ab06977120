// Stand-in for DevExpress.XtraCharts.PointOptions: how the value of a point label is written.
namespace DevExpress.XtraCharts
{
    public class PointOptions
    {
        public NumericOptions ValueNumericOptions { get; } = new NumericOptions();
        public PointView PointView { get; set; }
    }
}

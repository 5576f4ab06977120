// Stand-in for DevExpress.XtraCharts.NumericOptions: the format and precision of chart numbers.
namespace DevExpress.XtraCharts
{
    public class NumericOptions
    {
        public NumericFormat Format { get; set; }
        public int Precision { get; set; } = 2;
    }
}

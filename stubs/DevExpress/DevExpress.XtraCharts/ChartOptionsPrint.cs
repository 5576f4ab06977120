// Stand-in for DevExpress.XtraCharts.ChartOptionsPrint: how a chart is printed.

namespace DevExpress.XtraCharts
{
    public class ChartOptionsPrint
    {
        public DevExpress.XtraCharts.Printing.PrintSizeMode SizeMode { get; set; }
    }
}

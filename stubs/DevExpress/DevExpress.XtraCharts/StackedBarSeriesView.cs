// Stand-in for DevExpress.XtraCharts.StackedBarSeriesView: bars of several series stacked.

namespace DevExpress.XtraCharts
{
    public class StackedBarSeriesView : BarSeriesView
    {
    }
}

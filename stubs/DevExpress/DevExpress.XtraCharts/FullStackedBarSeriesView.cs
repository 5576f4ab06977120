// Stand-in for DevExpress.XtraCharts.FullStackedBarSeriesView: bars of several series stacked to 100%.

namespace DevExpress.XtraCharts
{
    public class FullStackedBarSeriesView : StackedBarSeriesView
    {
    }
}

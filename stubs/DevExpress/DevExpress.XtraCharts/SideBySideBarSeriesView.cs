// Stand-in for DevExpress.XtraCharts.SideBySideBarSeriesView: bars of several series side by side.

namespace DevExpress.XtraCharts
{
    public class SideBySideBarSeriesView : BarSeriesView
    {
    }
}

// Stand-in for DevExpress.XtraCharts.SideBySideBarSeriesLabel: the labels of bars.

namespace DevExpress.XtraCharts
{
    public class SideBySideBarSeriesLabel : SeriesLabelBase
    {
    }
}

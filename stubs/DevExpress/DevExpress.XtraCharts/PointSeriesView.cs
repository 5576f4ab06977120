// Stand-in for DevExpress.XtraCharts.PointSeriesView: a series drawn as points.

namespace DevExpress.XtraCharts
{
    public class PointSeriesView : SeriesViewBase
    {
    }
}

// Stand-in for DevExpress.XtraCharts.SplineSeriesView: a series drawn as a smooth line.

namespace DevExpress.XtraCharts
{
    public class SplineSeriesView : LineSeriesView
    {
    }
}

// Stand-in for DevExpress.XtraCharts.RadarPointSeriesLabel: the labels of points of a radar series.

namespace DevExpress.XtraCharts
{
    public class RadarPointSeriesLabel : SeriesLabelBase
    {
    }
}

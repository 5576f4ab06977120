// Stand-in for DevExpress.XtraCharts.PointSeriesLabel: the labels of points of a point or line series.

namespace DevExpress.XtraCharts
{
    public class PointSeriesLabel : SeriesLabelBase
    {
        public int Angle { get; set; }
        public System.Drawing.StringAlignment TextAlignment { get; set; }
    }
}

// Stand-in for DevExpress.XtraCharts.LineSeriesView: a series drawn as a line.
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class LineSeriesView : PointSeriesView
    {
        public DefaultBoolean MarkerVisibility { get; set; }
    }
}

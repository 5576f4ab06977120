// Stand-in for DevExpress.XtraCharts.PieSeriesLabel: the labels of pie slices, and where they stand.

namespace DevExpress.XtraCharts
{
    public class PieSeriesLabel : SeriesLabelBase
    {
        public PieSeriesLabelPosition Position { get; set; }
    }
}

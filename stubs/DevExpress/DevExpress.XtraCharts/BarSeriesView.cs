// Stand-in for DevExpress.XtraCharts.BarSeriesView: a series drawn as bars, with a fill.

namespace DevExpress.XtraCharts
{
    public abstract class BarSeriesView : SeriesViewBase
    {
        public FillStyle2D FillStyle { get; } = new FillStyle2D();
        public double BarWidth { get; set; } = 0.6;

        internal override SeriesLabelBase CreateLabel()
        {
            return new SideBySideBarSeriesLabel();
        }
    }
}

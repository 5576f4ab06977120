// Stand-in for DevExpress.XtraCharts.RadarLineSeriesView: a series drawn as a closed line around a radar diagram, with markers at its points.

namespace DevExpress.XtraCharts
{
    public class RadarLineSeriesView : SeriesViewBase
    {
        public MarkerOptions LineMarkerOptions { get; } = new MarkerOptions();

        internal override SeriesLabelBase CreateLabel()
        {
            return new RadarPointSeriesLabel();
        }
    }
}

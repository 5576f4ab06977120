// Stand-in for DevExpress.XtraCharts.PieSeriesView: a series drawn as a pie.

namespace DevExpress.XtraCharts
{
    public class PieSeriesView : SeriesViewBase
    {
        public FillStyle2D FillStyle { get; } = new FillStyle2D();

        internal override SeriesLabelBase CreateLabel()
        {
            return new PieSeriesLabel();
        }

        public PieSweepDirection SweepDirection { get; set; }
        public int Rotation { get; set; }
    }
}

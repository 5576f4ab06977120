// Stand-in for DevExpress.XtraCharts.SeriesViewBase: how a series is drawn.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public abstract class SeriesViewBase : System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public Color Color { get; set; }

        internal virtual SeriesLabelBase CreateLabel()
        {
            return new PointSeriesLabel();
        }

        internal static SeriesViewBase Create(ViewType viewType)
        {
            // Doughnut gets a pie view and unlisted kinds such as Area a line view; DevExpress
            // makes each kind its own view.
            switch (viewType)
            {
                case ViewType.Bar: return new SideBySideBarSeriesView();
                case ViewType.StackedBar: return new StackedBarSeriesView();
                case ViewType.FullStackedBar: return new FullStackedBarSeriesView();
                case ViewType.Pie: return new PieSeriesView();
                case ViewType.Doughnut: return new PieSeriesView();
                case ViewType.Spline: return new SplineSeriesView();
                case ViewType.Point: return new PointSeriesView();
                default: return new LineSeriesView();
            }
        }
    }
}

// Stand-in for DevExpress.XtraCharts.DoughnutSeriesView: a series drawn as a doughnut.
namespace DevExpress.XtraCharts
{
    public class DoughnutSeriesView : PieSeriesView
    {
        public bool RuntimeExploding { get; set; }

        internal override SeriesLabelBase CreateLabel()
        {
            return new DoughnutSeriesLabel();
        }
    }
}

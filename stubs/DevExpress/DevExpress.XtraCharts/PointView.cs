// Stand-in for DevExpress.XtraCharts.PointView: what a point label shows.
namespace DevExpress.XtraCharts
{
    public enum PointView
    {
        Values,
        Argument,
        ArgumentAndValues,
        SeriesName
    }
}

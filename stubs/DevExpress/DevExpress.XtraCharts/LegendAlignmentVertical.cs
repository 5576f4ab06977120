// Stand-in for DevExpress.XtraCharts.LegendAlignmentVertical: where a legend sits up and down its chart.
namespace DevExpress.XtraCharts
{
    public enum LegendAlignmentVertical
    {
        Top, TopOutside, Center, Bottom, BottomOutside
    }
}

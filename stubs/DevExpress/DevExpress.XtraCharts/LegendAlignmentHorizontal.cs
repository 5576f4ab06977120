// Stand-in for DevExpress.XtraCharts.LegendAlignmentHorizontal: where a legend sits across its chart.
namespace DevExpress.XtraCharts
{
    public enum LegendAlignmentHorizontal
    {
        Left, LeftOutside, Center, Right, RightOutside
    }
}

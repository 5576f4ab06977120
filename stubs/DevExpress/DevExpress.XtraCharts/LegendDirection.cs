// Stand-in for DevExpress.XtraCharts.LegendDirection: the order of a legend's items.
namespace DevExpress.XtraCharts
{
    public enum LegendDirection
    {
        TopToBottom, BottomToTop, LeftToRight, RightToLeft
    }
}

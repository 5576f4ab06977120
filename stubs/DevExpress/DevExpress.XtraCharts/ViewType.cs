// Stand-in for DevExpress.XtraCharts.ViewType: the kind of view a series is drawn with.

namespace DevExpress.XtraCharts
{
    public enum ViewType
    {
        Bar,
        StackedBar,
        FullStackedBar,
        SideBySideStackedBar,
        SideBySideFullStackedBar,
        Pie,
        Doughnut,
        Point,
        Bubble,
        Line,
        StepLine,
        Spline,
        Area,
        StackedArea,
        FullStackedArea,
        SplineArea
    }
}

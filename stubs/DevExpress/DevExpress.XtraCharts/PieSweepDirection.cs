// Stand-in for DevExpress.XtraCharts.PieSweepDirection: the direction pie slices follow each other.

namespace DevExpress.XtraCharts
{
    public enum PieSweepDirection
    {
        Counterclockwise,
        Clockwise
    }
}

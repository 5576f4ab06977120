// Stand-in for DevExpress.XtraCharts.ScaleType: how a series reads its arguments or values.

namespace DevExpress.XtraCharts
{
    public enum ScaleType
    {
        Qualitative,
        Numerical,
        DateTime,
        Auto
    }
}

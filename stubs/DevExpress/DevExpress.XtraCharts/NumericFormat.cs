// Stand-in for DevExpress.XtraCharts.NumericFormat: how a chart number is written.
namespace DevExpress.XtraCharts
{
    public enum NumericFormat
    {
        General,
        Number,
        Currency,
        Percent,
        Scientific,
        FixedPoint
    }
}

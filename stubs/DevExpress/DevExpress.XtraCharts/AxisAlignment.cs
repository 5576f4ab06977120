// Stand-in for DevExpress.XtraCharts.AxisAlignment: where an axis sits in its diagram.
namespace DevExpress.XtraCharts
{
    public enum AxisAlignment
    {
        Near, Far, Zero
    }
}

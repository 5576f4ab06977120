// Stand-in for DevExpress.XtraCharts.FillOptionsBase: the settings of one fill mode.

namespace DevExpress.XtraCharts
{
    public abstract class FillOptionsBase
    {
    }
}

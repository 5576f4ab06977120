// Stand-in for DevExpress.XtraCharts.SolidFillOptions: settings of a solid fill.

namespace DevExpress.XtraCharts
{
    public class SolidFillOptions : FillOptionsBase
    {
    }
}

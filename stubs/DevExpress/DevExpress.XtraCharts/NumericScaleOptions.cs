// Stand-in for DevExpress.XtraCharts.NumericScaleOptions: how numeric values are grouped on an axis.

namespace DevExpress.XtraCharts
{
    public class NumericScaleOptions
    {
        public bool AutoGrid { get; set; } = true;
        public double GridSpacing { get; set; } = 1;
    }
}

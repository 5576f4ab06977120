// Stand-in for DevExpress.XtraCharts.AxisLabel: how the labels of an axis are shown.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class AxisLabel
    {
        public int Angle { get; set; }
        public string TextPattern { get; set; }
        public bool Visible { get; set; } = true;
        public Font Font { get; set; }
        public NumericOptions NumericOptions { get; } = new NumericOptions();
        public ResolveOverlappingOptions ResolveOverlappingOptions { get; } = new ResolveOverlappingOptions();
    }
}

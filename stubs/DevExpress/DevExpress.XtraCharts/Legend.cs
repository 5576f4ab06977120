// Stand-in for DevExpress.XtraCharts.Legend: the legend of a chart.
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Only stores settings; nothing here draws the legend.
    /// </summary>
    public class Legend
    {
        public bool Visible { get; set; } = true;
        public DefaultBoolean Visibility { get; set; }
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendDirection Direction { get; set; }
        public bool EquallySpacedItems { get; set; }
    }
}

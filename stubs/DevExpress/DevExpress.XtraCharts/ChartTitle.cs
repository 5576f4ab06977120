// Stand-in for DevExpress.XtraCharts.ChartTitle: a title drawn over a chart.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class ChartTitle
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color TextColor { get; set; }
        public bool Visible { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean Visibility { get; set; }
    }
}

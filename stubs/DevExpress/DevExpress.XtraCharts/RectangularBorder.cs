// Stand-in for DevExpress.XtraCharts.RectangularBorder: the border of a chart.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class RectangularBorder
    {
        public bool Visible { get; set; } = true;
        public Color Color { get; set; }
        public DevExpress.Utils.DefaultBoolean Visibility { get; set; }
    }
}

// Stand-in for DevExpress.XtraCharts.HatchFillOptions: settings of a hatch fill: its pattern and second colour.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.XtraCharts
{
    public class HatchFillOptions : FillOptionsBase
    {
        public HatchStyle HatchStyle { get; set; } = HatchStyle.BackwardDiagonal;
        public Color Color2 { get; set; }
    }
}

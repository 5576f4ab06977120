// Stand-in for DevExpress.XtraCharts.DrawOptions: how one series is drawn this time (given to CustomDrawSeries).
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class DrawOptions
    {
        public Color Color { get; set; }
    }
}

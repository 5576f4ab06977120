// Stand-in for DevExpress.XtraCharts.CrosshairOptions: how the crosshair of a chart shows.

namespace DevExpress.XtraCharts
{
    public class CrosshairOptions
    {
        public bool ShowArgumentLine { get; set; }
        public bool ShowValueLine { get; set; }
    }
}

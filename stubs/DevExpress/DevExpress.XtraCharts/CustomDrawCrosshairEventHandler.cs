// Stand-in for DevExpress.XtraCharts.CustomDrawCrosshairEventHandler: handles a crosshair label about to be drawn.

namespace DevExpress.XtraCharts
{
    public delegate void CustomDrawCrosshairEventHandler(object sender, CustomDrawCrosshairEventArgs e);
}

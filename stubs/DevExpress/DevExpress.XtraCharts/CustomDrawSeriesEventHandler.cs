// Stand-in for DevExpress.XtraCharts.CustomDrawSeriesEventHandler: handles a series about to be drawn.

namespace DevExpress.XtraCharts
{
    public delegate void CustomDrawSeriesEventHandler(object sender, CustomDrawSeriesEventArgs e);
}

// Stand-in for DevExpress.XtraCharts.CustomDrawAxisLabelEventHandler: handles an axis label about to be drawn.

namespace DevExpress.XtraCharts
{
    public delegate void CustomDrawAxisLabelEventHandler(object sender, CustomDrawAxisLabelEventArgs e);
}

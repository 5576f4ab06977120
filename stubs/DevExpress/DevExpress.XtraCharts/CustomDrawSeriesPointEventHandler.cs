// Stand-in for DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler: the handler of ChartControl.CustomDrawSeriesPoint.
namespace DevExpress.XtraCharts
{
    public delegate void CustomDrawSeriesPointEventHandler(object sender, CustomDrawSeriesPointEventArgs e);
}

// Stand-in for DevExpress.XtraCharts.Printing.PrintSizeMode: how a chart fits a printed page.

namespace DevExpress.XtraCharts.Printing
{
    public enum PrintSizeMode
    {
        None,
        Stretch,
        Zoom
    }
}

// Stand-in for DevExpress.XtraCharts.DoughnutSeriesLabel: the labels of doughnut slices.
namespace DevExpress.XtraCharts
{
    public class DoughnutSeriesLabel : PieSeriesLabel
    {
    }
}

// Stand-in for DevExpress.XtraCharts.PercentOptions: how a share is written.
namespace DevExpress.XtraCharts
{
    public class PercentOptions
    {
        public int PercentageAccuracy { get; set; } = 2;
    }
}

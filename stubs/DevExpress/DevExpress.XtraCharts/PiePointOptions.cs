// Stand-in for DevExpress.XtraCharts.PiePointOptions: how a pie slice's label writes its value and share.
namespace DevExpress.XtraCharts
{
    public class PiePointOptions : PointOptions
    {
        public PercentOptions PercentOptions { get; } = new PercentOptions();
    }
}

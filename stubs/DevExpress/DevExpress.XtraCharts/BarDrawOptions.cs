// Stand-in for DevExpress.XtraCharts.BarDrawOptions: how one bar series is drawn this time.

namespace DevExpress.XtraCharts
{
    public class BarDrawOptions : DrawOptions
    {
        public FillStyle2D FillStyle { get; } = new FillStyle2D();
    }
}

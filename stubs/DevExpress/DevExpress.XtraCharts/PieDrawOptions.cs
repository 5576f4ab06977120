// Stand-in for DevExpress.XtraCharts.PieDrawOptions: how one pie series is drawn this time.

namespace DevExpress.XtraCharts
{
    public class PieDrawOptions : DrawOptions
    {
        public FillStyle2D FillStyle { get; } = new FillStyle2D();
    }
}

// Stand-in for DevExpress.XtraCharts.RadarDiagram: the round diagram of radar series, with its argument and value axes.

namespace DevExpress.XtraCharts
{
    public class RadarDiagram : Diagram
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
    }
}

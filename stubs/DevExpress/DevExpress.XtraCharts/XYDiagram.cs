// Stand-in for DevExpress.XtraCharts.XYDiagram: a diagram with an X and a Y axis.

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Only stores the axes and the zoom, scroll and rotate flags; nothing here draws, zooms or
    /// scrolls.
    /// </summary>
    public class XYDiagram : Diagram
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public SecondaryAxisYCollection SecondaryAxesY { get; } = new SecondaryAxisYCollection();
        public bool EnableAxisXZooming { get; set; }
        public bool EnableAxisYZooming { get; set; }
        public bool EnableAxisXScrolling { get; set; }
        public bool EnableAxisYScrolling { get; set; }
        public bool Rotated { get; set; }
        public int LabelsResolveOverlappingMinIndent { get; set; } = -1;
    }
}

// Stand-in for DevExpress.XtraCharts.GridLines: the grid lines drawn across a diagram for an axis.

namespace DevExpress.XtraCharts
{
    public class GridLines
    {
        public bool Visible { get; set; }
        public bool MinorVisible { get; set; }
    }
}

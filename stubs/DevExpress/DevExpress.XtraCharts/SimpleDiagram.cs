// Stand-in for DevExpress.XtraCharts.SimpleDiagram: the diagram of pie and doughnut charts.
namespace DevExpress.XtraCharts
{
    public class SimpleDiagram : Diagram
    {
        public bool EqualPieSize { get; set; } = true;
    }
}

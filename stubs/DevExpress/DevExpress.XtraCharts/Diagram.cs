// Stand-in for DevExpress.XtraCharts.Diagram: the area a chart draws its series in.

namespace DevExpress.XtraCharts
{
    public abstract class Diagram : System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

    }
}

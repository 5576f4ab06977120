// Stand-in for DevExpress.XtraCharts.SeriesLabelBase: the labels of the points of a series.

namespace DevExpress.XtraCharts
{
    public class SeriesLabelBase : System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public System.Drawing.Font Font { get; set; }
        public ResolveOverlappingMode ResolveOverlappingMode { get; set; }
        public string TextPattern { get; set; }
        public bool Visible { get; set; }
        public PointOptions PointOptions { get; set; } = new PointOptions();
    }
}

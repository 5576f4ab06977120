// Stand-in for DevExpress.XtraCharts.CrosshairElement: one row of a crosshair label: a series and its point.

namespace DevExpress.XtraCharts
{
    public class CrosshairElement
    {
        public Series Series { get; set; }
        public SeriesPoint SeriesPoint { get; set; }
        public bool Visible { get; set; } = true;
        public CrosshairLabelElement LabelElement { get; } = new CrosshairLabelElement();
    }
}

// Stand-in for DevExpress.XtraCharts.CrosshairLabelElement: the text and marker of one row of a crosshair label.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class CrosshairLabelElement
    {
        public string Text { get; set; }
        public Color MarkerColor { get; set; }
    
        public Size MarkerSize { get; set; }
    }
}

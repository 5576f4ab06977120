// Stand-in for DevExpress.XtraCharts.AxisTitle: the title of an axis.
using DevExpress.Utils;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class AxisTitle
    {
        public string Text { get; set; }
        public DefaultBoolean Visibility { get; set; }
        public Font Font { get; set; }
        public bool Antialiasing { get; set; }
    }
}

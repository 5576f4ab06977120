// Stand-in for DevExpress.XtraCharts.SeriesPoint: one point of a series: an argument and its values.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class SeriesPoint
    {
        public SeriesPoint()
        {
            Values = new double[0];
        }

        public SeriesPoint(object argument, params double[] values)
        {
            Argument = argument?.ToString();
            Values = values ?? new double[0];
        }

        public string Argument { get; set; }
        public double[] Values { get; set; }
        public Color Color { get; set; }
        public object Tag { get; set; }
    }
}

// Stand-in for DevExpress.XtraCharts.AxisTitle: the title of an axis.
using DevExpress.Utils;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class AxisTitle
    {
        public string Text { get; set; }
        public DefaultBoolean Visibility { get; set; }

        /// <summary>The older switch for Visibility.</summary>
        public bool Visible
        {
            get => Visibility == DefaultBoolean.True;
            set => Visibility = value ? DefaultBoolean.True : DefaultBoolean.False;
        }
        public Font Font { get; set; }
        public bool Antialiasing { get; set; }
    }
}

// Stand-in for DevExpress.XtraCharts.PaletteEntry: the two colours of one palette entry.
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public class PaletteEntry
    {
        public PaletteEntry(Color color)
            : this(color, color)
        {
        }

        public PaletteEntry(Color color, Color color2)
        {
            Color = color;
            Color2 = color2;
        }

        public Color Color { get; set; }
        public Color Color2 { get; set; }
    }
}

// Stand-in for DevExpress.XtraCharts.Palettes: the built-in palettes.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Six built-in palettes, each repeating and built by make, which pairs every colour with a
    /// lightened copy from ControlPaint.Light as its second colour. All returns a new array per
    /// read.
    /// </summary>
    public static class Palettes
    {
        public static Palette NatureColors { get; } = make("Nature Colors", Color.FromArgb(197, 171, 114), Color.FromArgb(134, 165, 101), Color.FromArgb(90, 127, 147), Color.FromArgb(184, 104, 80), Color.FromArgb(233, 200, 107), Color.FromArgb(140, 118, 93));
        public static Palette BlackAndWhite { get; } = make("Black and White", Color.FromArgb(0, 0, 0), Color.FromArgb(90, 90, 90), Color.FromArgb(150, 150, 150), Color.FromArgb(200, 200, 200));
        public static Palette Grayscale { get; } = make("Grayscale", Color.FromArgb(60, 60, 60), Color.FromArgb(100, 100, 100), Color.FromArgb(140, 140, 140), Color.FromArgb(180, 180, 180), Color.FromArgb(210, 210, 210));
        public static Palette Office { get; } = make("Office", Color.FromArgb(79, 129, 189), Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89), Color.FromArgb(128, 100, 162), Color.FromArgb(75, 172, 198), Color.FromArgb(247, 150, 70));
        public static Palette TheTrees { get; } = make("The Trees", Color.FromArgb(74, 110, 58), Color.FromArgb(140, 158, 80), Color.FromArgb(173, 140, 92), Color.FromArgb(110, 80, 50), Color.FromArgb(200, 190, 130));
        public static Palette InAFog { get; } = make("In A Fog", Color.FromArgb(147, 163, 178), Color.FromArgb(180, 190, 200), Color.FromArgb(120, 130, 150), Color.FromArgb(200, 205, 215), Color.FromArgb(95, 105, 125));

        public static Palette[] All => new[] { NatureColors, BlackAndWhite, Grayscale, Office, TheTrees, InAFog };

        private static Palette make(string name, params Color[] colors)
        {
            var entries = new PaletteEntry[colors.Length];
            for (var i = 0; i < colors.Length; i++) entries[i] = new PaletteEntry(colors[i], ControlPaint.Light(colors[i]));
            return new Palette(name, PaletteScaleMode.Repeat, entries);
        }
    }
}

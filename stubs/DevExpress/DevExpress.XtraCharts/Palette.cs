// Stand-in for DevExpress.XtraCharts.Palette: a named list of colours for series.
using System.Collections.ObjectModel;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Ordered colour entries whose Name and ScaleMode are fixed.
    /// </summary>
    public class Palette : Collection<PaletteEntry>
    {
        public Palette(string name)
            : this(name, PaletteScaleMode.Repeat, new PaletteEntry[0])
        {
        }

        public Palette(string name, PaletteScaleMode scaleMode, PaletteEntry[] entries)
        {
            Name = name;
            ScaleMode = scaleMode;
            foreach (var e in entries) Add(e);
        }

        public string Name { get; }
        public PaletteScaleMode ScaleMode { get; }
    }
}

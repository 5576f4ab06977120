// Stand-in for DevExpress.XtraCharts.PaletteRepository: the palettes a chart knows by name: the built-in ones and those registered.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Name-to-palette map seeded with built-ins; reused names are replaced, unknown names give
    /// null.
    /// </summary>
    public class PaletteRepository
    {
        private readonly Dictionary<string, Palette> _palettes = new Dictionary<string, Palette>();

        public PaletteRepository()
        {
            foreach (var p in Palettes.All) _palettes[p.Name] = p;
        }

        public Palette this[string name] => _palettes.TryGetValue(name ?? string.Empty, out var p) ? p : null;

        public string[] PaletteNames => _palettes.Keys.ToArray();

        public bool ContainsKey(string name)
        {
            return name != null && _palettes.ContainsKey(name);
        }

        public void RegisterPalette(Palette palette)
        {
            _palettes[palette.Name] = palette;
        }

        public void Add(string name, Palette palette)
        {
            _palettes[name] = palette;
        }
    }
}

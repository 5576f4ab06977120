// Stand-in for DevExpress.XtraCharts.PaletteScaleMode: how a palette is used when there are more series than colours.

namespace DevExpress.XtraCharts
{
    public enum PaletteScaleMode
    {
        Repeat,
        Extrapolate
    }
}

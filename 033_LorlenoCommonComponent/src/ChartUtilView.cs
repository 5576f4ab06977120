/*
 * Helpers for DevExpress chart drawing events. One reverses the order of crosshair labels. Others
 * set the fill and colour of a bar or bubble from a selected index. The colour methods read the
 * chart's current palette through getChartPalette and return with nothing changed when the palette
 * is missing or the index is past its end. The hatch method wraps the index around the hatch-style
 * dictionary instead.
 */
using System;
using System.Drawing;
using System.Linq;
using DevExpress.XtraCharts;

namespace Lorleno.Common.Component
{
    public static class ChartUtilView
    {
        public static void ReverseSeriesCrosshairOrder(CustomDrawCrosshairEventArgs e)
        {
            // With no groups there is nothing to reorder. Otherwise only the first group is
            // changed.
            if(!e.CrosshairElementGroups.Any())
            {
                return;
            }

            // All colours and texts are copied out before any are written back, because swapping
            // in place would overwrite entries not yet read. For three elements A, B, C, element 0
            // takes C's colour and text, element 1 keeps B's, and element 2 takes A's.
            var crosshairElements = e.CrosshairElementGroups[0].CrosshairElements;
            var markerColors = new Color[crosshairElements.Count];
            var crosshairLabels = new string[crosshairElements.Count];
            for (var i = 0; i < crosshairElements.Count; i++)
            {
                markerColors[i] = crosshairElements[i].LabelElement.MarkerColor;
                crosshairLabels[i] = crosshairElements[i].LabelElement.Text;
            }

            for (var i = 0; i < crosshairElements.Count; i++)
            {
                crosshairElements[i].LabelElement.MarkerColor = markerColors[crosshairElements.Count - i - 1];
                crosshairElements[i].LabelElement.Text = crosshairLabels[crosshairElements.Count - i - 1];
            }
        }

        public static void ApplyHatchStyleByIndex(BarDrawOptions drawOptions, BarDrawOptions legendOptions, bool isHatchStyle, int selectedIndex)
        {
            // Nothing changes unless both the bar and its legend options are given. Both always
            // get the same style so the legend matches the bar.
            if (legendOptions == null || drawOptions == null)
            {
                return;
            }

            if (isHatchStyle)
            {
                setHatchStyle(drawOptions, selectedIndex);
                setHatchStyle(legendOptions, selectedIndex);
            }
            else
            {
                legendOptions.FillStyle.FillMode = FillMode.Solid;
                drawOptions.FillStyle.FillMode = FillMode.Solid;
            }
        }

        private static void setHatchStyle(BarDrawOptions drawOptions, int selectedIndex)
        {
            drawOptions.FillStyle.FillMode = FillMode.Hatch;
            var hatchFillOptions = drawOptions.FillStyle.Options as HatchFillOptions;
            // An index past the end wraps around. For a dictionary of 5 styles, index 7 becomes 2.
            // The style is then picked by its position in the dictionary.
            if (selectedIndex >= UtilView.HATCH_SCORE_DICTIONARY.Count)
            {
                selectedIndex %= UtilView.HATCH_SCORE_DICTIONARY.Count;
            }
            var hatchStyle = UtilView.HATCH_SCORE_DICTIONARY.ElementAt(selectedIndex).Value;
            hatchFillOptions.HatchStyle = hatchStyle;
        }

        public static void CustomColorBySelectedIndex(ChartControl chart, BarDrawOptions drawOptions, BarDrawOptions legendOptions, bool isHatchStyle, int selectedIndex)
        {
            if (legendOptions == null || drawOptions == null)
            {
                return;
            }
            var palette = getChartPalette(chart);
            // An index at or past the palette size leaves the options untouched rather than
            // wrapping.
            if (palette == null || selectedIndex >= palette.Count)
            {
                return;
            }
            var entry = new PaletteEntry(palette[selectedIndex].Color,
                                         palette[selectedIndex].Color2);

            if (isHatchStyle)
            {
                drawOptions.FillStyle.FillMode = FillMode.Hatch;
                legendOptions.FillStyle.FillMode = FillMode.Hatch;
                var drawFillHatch = drawOptions.FillStyle.Options as HatchFillOptions;
                var legendFillHatch = legendOptions.FillStyle.Options as HatchFillOptions;
                // Color2 is set only when both fills really use hatch options. The main Color
                // below is set in either style.
                if (drawFillHatch != null && legendFillHatch != null)
                {
                    drawFillHatch.Color2 = legendFillHatch.Color2 = entry.Color2;
                }
            }
            legendOptions.Color = drawOptions.Color = entry.Color;
        }

        public static void BubbleCustomColorBySelectedIndex(ChartControl chart, DrawOptions drawOptions, DrawOptions legendOptions, int selectedIndex)
        {
            if (legendOptions == null || drawOptions == null)
            {
                return;
            }
            var palette = getChartPalette(chart);
            if (palette == null || selectedIndex >= palette.Count)
            {
                return;
            }
            var entry = new PaletteEntry(palette[selectedIndex].Color,
                                         palette[selectedIndex].Color2);
            // Only the first palette colour is used. Bubbles get no hatch or second colour.
            legendOptions.Color = drawOptions.Color = entry.Color;
        }

        private static Palette getChartPalette(ChartControl chart)
        {
            if (chart == null)
            {
                throw new ArgumentNullException("The ChartControl is null.");
            }
            // A palette name missing from the repository gives null, which callers treat as "leave
            // colours alone". A null chart throws instead.
            if (!chart.PaletteRepository.ContainsKey(chart.PaletteName))
            {
                return null;
            }
            return chart.PaletteRepository[chart.PaletteName];
        }
    }
}

// Stand-in for DevExpress.XtraCharts.CustomDrawSeriesEventArgs: a series about to be drawn, with its draw options and those of its legend entry.
using System;

namespace DevExpress.XtraCharts
{
    public class CustomDrawSeriesEventArgs : EventArgs
    {
        public CustomDrawSeriesEventArgs(Series series, DrawOptions seriesDrawOptions, DrawOptions legendDrawOptions)
        {
            Series = series;
            SeriesDrawOptions = seriesDrawOptions;
            LegendDrawOptions = legendDrawOptions;
        }

        public Series Series { get; }
        public DrawOptions SeriesDrawOptions { get; }
        public DrawOptions LegendDrawOptions { get; }
        public string LegendText { get; set; }
    }
}

// Stand-in for DevExpress.XtraCharts.CustomDrawSeriesPointEventArgs: a point of a series about to be drawn, with the label drawn beside it.
using System;

namespace DevExpress.XtraCharts
{
    public class CustomDrawSeriesPointEventArgs : EventArgs
    {
        public CustomDrawSeriesPointEventArgs(Series series, SeriesPoint seriesPoint)
        {
            Series = series;
            SeriesPoint = seriesPoint;
        }

        public Series Series { get; }
        public SeriesPoint SeriesPoint { get; }
        public string LabelText { get; set; }
    }
}

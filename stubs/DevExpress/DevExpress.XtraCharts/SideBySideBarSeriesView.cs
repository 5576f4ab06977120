// Stand-in for DevExpress.XtraCharts.SideBySideBarSeriesView: bars of several series side by side.

namespace DevExpress.XtraCharts
{
    public class SideBySideBarSeriesView : BarSeriesView
    {

        /// <summary>Whether each bar takes its own palette colour.</summary>
        public bool ColorEach { get; set; }
    }
}

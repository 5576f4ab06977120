// Stand-in for DevExpress.XtraReports.UI.XRChart: a chart on a report; it holds a chart control stand-in and hands it its series, diagram and data.
using System.ComponentModel;
using DevExpress.XtraCharts;

namespace DevExpress.XtraReports.UI
{
    public class XRChart : XRControl, ISupportInitialize
    {
        public ChartControl Chart { get; } = new ChartControl();

        public SeriesCollection Series => Chart.Series;

        public Series[] SeriesSerializable
        {
            get => Chart.SeriesSerializable;
            set => Chart.SeriesSerializable = value;
        }

        public SeriesBase SeriesTemplate
        {
            get => Chart.SeriesTemplate;
            set => Chart.SeriesTemplate = value;
        }

        public Diagram Diagram
        {
            get => Chart.Diagram;
            set => Chart.Diagram = value;
        }

        public object DataSource
        {
            get => Chart.DataSource;
            set => Chart.DataSource = value;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

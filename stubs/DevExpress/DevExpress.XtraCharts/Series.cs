// Stand-in for DevExpress.XtraCharts.Series: a named series of points.

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// BeginInit and EndInit do nothing; DataSource is merely stored.
    /// </summary>
    public class Series : SeriesBase, System.ComponentModel.ISupportInitialize
    {
        public Series()
        {
        }

        public Series(string name, ViewType viewType)
        {
            Name = name;
            ChangeView(viewType);
        }

        public string Name { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public object DataSource { get; set; }

        public string LegendTextPattern { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

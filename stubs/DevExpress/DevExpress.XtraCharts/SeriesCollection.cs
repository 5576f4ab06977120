// Stand-in for DevExpress.XtraCharts.SeriesCollection: the series of a chart.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraCharts
{
    public class SeriesCollection : Collection<Series>
    {
        public void AddRange(Series[] series)
        {
            foreach (var s in series) Add(s);
        }

        public Series this[string name] => this.FirstOrDefault(s => s.Name == name);
    }
}

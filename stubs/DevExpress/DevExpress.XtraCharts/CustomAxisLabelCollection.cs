// Stand-in for DevExpress.XtraCharts.CustomAxisLabelCollection: the labels put on an axis.
using System.Collections.ObjectModel;

namespace DevExpress.XtraCharts
{
    public class CustomAxisLabelCollection : Collection<CustomAxisLabel>
    {
        public void AddRange(CustomAxisLabel[] labels)
        {
            foreach (var l in labels) Add(l);
        }
    }
}

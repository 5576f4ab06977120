// Stand-in for DevExpress.XtraCharts.DataFilterCollection: the data filters of a series; all of them must accept a row.
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraCharts
{
    public class DataFilterCollection : Collection<DataFilter>
    {
        public ConjunctionTypes ConjunctionMode { get; set; }

        /// <summary>Whether the filters let the row through (all of them, or any one for Or).</summary>
        public bool Accepts(System.Func<string, object> columnValue)
        {
            if (Count == 0) return true;
            return ConjunctionMode == ConjunctionTypes.And
                ? this.All(f => f.Accepts(columnValue(f.ColumnName)))
                : this.Any(f => f.Accepts(columnValue(f.ColumnName)));
        }

        public void BeginUpdate() { }
        public void EndUpdate() { }

        public void AddRange(DataFilter[] filters)
        {
            foreach (var f in filters) Add(f);
        }
    }
}

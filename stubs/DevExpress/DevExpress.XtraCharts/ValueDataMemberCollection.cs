// Stand-in for DevExpress.XtraCharts.ValueDataMemberCollection: the data members that give a series its values.
using System.Collections.ObjectModel;

namespace DevExpress.XtraCharts
{
    public class ValueDataMemberCollection : Collection<string>
    {
        public void AddRange(string[] members)
        {
            foreach (var m in members) Add(m);
        }
    }
}

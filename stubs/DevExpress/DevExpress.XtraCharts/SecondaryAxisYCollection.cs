// Stand-in for DevExpress.XtraCharts.SecondaryAxisYCollection: the secondary Y axes of a diagram.
using System.Collections.ObjectModel;

namespace DevExpress.XtraCharts
{
    public class SecondaryAxisYCollection : Collection<SecondaryAxisY>
    {
        public void AddRange(SecondaryAxisY[] axes)
        {
            foreach (var a in axes) Add(a);
        }
    }
}

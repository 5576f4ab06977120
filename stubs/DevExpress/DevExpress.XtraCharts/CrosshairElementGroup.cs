// Stand-in for DevExpress.XtraCharts.CrosshairElementGroup: the rows a crosshair label shows for one argument.
using System.Collections.Generic;

namespace DevExpress.XtraCharts
{
    public class CrosshairElementGroup
    {
        public List<CrosshairElement> CrosshairElements { get; } = new List<CrosshairElement>();
    }
}

// Stand-in for DevExpress.XtraCharts.BoundDataChangedEventHandler: handles a chart whose bound data changed.
using System;

namespace DevExpress.XtraCharts
{
    public delegate void BoundDataChangedEventHandler(object sender, EventArgs e);
}

// Stand-in for DevExpress.XtraCharts.CustomDrawAxisLabelEventArgs: an axis label about to be drawn.
using System;

namespace DevExpress.XtraCharts
{
    public class CustomDrawAxisLabelEventArgs : EventArgs
    {
        public CustomDrawAxisLabelEventArgs(AxisLabelItem item)
        {
            Item = item;
        }

        public AxisLabelItem Item { get; }
    }
}

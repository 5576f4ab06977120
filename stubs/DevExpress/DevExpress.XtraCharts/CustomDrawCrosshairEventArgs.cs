// Stand-in for DevExpress.XtraCharts.CustomDrawCrosshairEventArgs: the crosshair label about to be drawn.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraCharts
{
    public class CustomDrawCrosshairEventArgs : EventArgs
    {
        public List<CrosshairElementGroup> CrosshairElementGroups { get; } = new List<CrosshairElementGroup>();
    }
}

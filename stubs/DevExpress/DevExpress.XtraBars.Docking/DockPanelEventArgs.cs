// Stand-in for DevExpress.XtraBars.Docking.DockPanelEventArgs: the dock panel an event is about.
using System;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel)
        {
            Panel = panel;
        }

        public DockPanel Panel { get; }
    }
}

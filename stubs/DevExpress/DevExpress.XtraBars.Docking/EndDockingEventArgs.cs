// Stand-in for DevExpress.XtraBars.Docking.EndDockingEventArgs: a dock panel that was docked or floated.

namespace DevExpress.XtraBars.Docking
{
    public class EndDockingEventArgs : DockPanelEventArgs
    {
        public EndDockingEventArgs(DockPanel panel) : base(panel)
        {
        }
    }
}

// Stand-in for DevExpress.XtraBars.Docking.EndSizingEventArgs: a dock panel that was resized.

namespace DevExpress.XtraBars.Docking
{
    public class EndSizingEventArgs : DockPanelEventArgs
    {
        public EndSizingEventArgs(DockPanel panel) : base(panel)
        {
        }
    }
}

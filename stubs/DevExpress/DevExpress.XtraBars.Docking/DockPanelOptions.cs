// Stand-in for DevExpress.XtraBars.Docking.DockPanelOptions: the sides a dock panel may be docked to.

namespace DevExpress.XtraBars.Docking
{
    public class DockPanelOptions
    {
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
    }
}

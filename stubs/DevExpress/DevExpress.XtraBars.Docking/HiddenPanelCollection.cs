// Stand-in for DevExpress.XtraBars.Docking.HiddenPanelCollection: the panels a designer hands to the dock manager, kept hidden until shown.

namespace DevExpress.XtraBars.Docking
{
    public class HiddenPanelCollection
    {
        private readonly DockManager _manager;

        internal HiddenPanelCollection(DockManager manager)
        {
            _manager = manager;
        }

        public void AddRange(DockPanel[] panels)
        {
            foreach (var panel in panels)
            {
                panel.Manager = _manager;
                _manager._panels.Add(panel);
            }
        }
    }
}

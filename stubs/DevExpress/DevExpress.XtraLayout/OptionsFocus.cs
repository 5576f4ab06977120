// Stand-in for DevExpress.XtraLayout.OptionsFocus: how focus moves in a layout control.

namespace DevExpress.XtraLayout
{
    public class OptionsFocus
    {
        public bool AllowFocusTabbedGroups { get; set; } = true;
    }
}

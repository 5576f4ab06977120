// Stand-in for DevExpress.Utils.ToolTipIconType: the icon a tool tip shows beside its title.
namespace DevExpress.Utils
{
    public enum ToolTipIconType
    {
        None,
        Information,
        Warning,
        Error
    }
}

// Stand-in for DevExpress.Utils.SuperToolTipSetupArgs: the title, contents and footer a super tool tip is set up with.
namespace DevExpress.Utils
{
    public class SuperToolTipSetupArgs
    {
        public ToolTipItem Title { get; } = new ToolTipItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
        public ToolTipItem Footer { get; } = new ToolTipItem();
        public bool ShowFooterSeparator { get; set; }
    }
}

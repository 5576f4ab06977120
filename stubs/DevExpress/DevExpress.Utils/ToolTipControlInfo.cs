// Stand-in for DevExpress.Utils.ToolTipControlInfo: the tool tip to show for an object under the pointer.
namespace DevExpress.Utils
{
    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text)
            : this(obj, text, null, ToolTipIconType.None)
        {
        }

        public ToolTipControlInfo(object obj, string text, string title, ToolTipIconType iconType)
        {
            Object = obj;
            Text = text;
            Title = title;
            IconType = iconType;
        }

        public object Object { get; }
        public string Text { get; }
        public string Title { get; }
        public ToolTipIconType IconType { get; }
        public ToolTipLocation ToolTipLocation { get; set; }
        /// <summary>With SuperTip, the super tool tip's text is shown instead of Text.</summary>
        public ToolTipType ToolTipType { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }
}

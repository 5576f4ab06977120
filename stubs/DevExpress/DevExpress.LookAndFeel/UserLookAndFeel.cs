// Stand-in for DevExpress.LookAndFeel.UserLookAndFeel: the style a control is asked to draw in. The
// stand-in controls draw as plain WinForms controls whatever the style.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;

        /// <summary>The look and feel that controls left to the default follow.</summary>
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; } = "DevExpress Style";

        public void SetSkinStyle(string skinName)
        {
            Style = LookAndFeelStyle.Skin;
            SkinName = skinName;
        }
    }
}

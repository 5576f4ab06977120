// Stand-in for DevExpress.Skins.CommonSkins: the common part of the active skin. The stand-in controls draw as plain WinForms controls, so every look and feel gives the same system-coloured skin.
using DevExpress.LookAndFeel;

namespace DevExpress.Skins
{
    public static class CommonSkins
    {
        private static readonly Skin SystemSkin = new Skin();

        public static Skin GetSkin(UserLookAndFeel lookAndFeel)
        {
            return SystemSkin;
        }
    }
}

namespace Lorleno.Infrastructure.Interface.Constants
{
    /// <summary>
    /// Sites the layout registers and modules add to; both spellings of a site name the same site.
    /// </summary>
    public class UIExtensionSiteNames
    {
        public const string MainMenu = "Lorleno.Infrastructure.Interface.Constants.UIExtensionSiteNames - MainMenu";
        public const string MainStatus = "Lorleno.Infrastructure.Interface.Constants.UIExtensionSiteNames - MainStatus";
        public const string MainToolbar = "Lorleno.Infrastructure.Interface.Constants.UIExtensionSiteNames - MainToolbar";
        public const string MainNavBar = "Lorleno.Infrastructure.Interface.Constants.UIExtensionSiteNames - MainNavBar";
        public const string MAIN_MENU = MainMenu;
        public const string MAIN_TOOLBAR = MainToolbar;
        public const string MAIN_NAVBAR = MainNavBar;
    }
}

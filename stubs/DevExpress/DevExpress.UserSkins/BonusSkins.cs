// Stand-in for DevExpress.UserSkins.BonusSkins: registers the extra skins. The stand-in controls draw as plain
// WinForms controls, so there is nothing to register.
namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register()
        {
        }
    }
}

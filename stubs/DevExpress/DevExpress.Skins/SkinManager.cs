// Stand-in for DevExpress.Skins.SkinManager: the registered skins and whether forms draw skinned. The stand-in controls draw as plain WinForms controls whatever skin is chosen.
using System.Collections.Generic;

namespace DevExpress.Skins
{
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();

        public static bool AllowFormSkins { get; private set; }

        public List<SkinContainer> Skins { get; } = new List<SkinContainer>
        {
            new SkinContainer("DevExpress Style"), new SkinContainer("Office 2013 Light Gray"), new SkinContainer("Caramel"),
            new SkinContainer("Money Twins"), new SkinContainer("Lilian"), new SkinContainer("Black"), new SkinContainer("Blue")
        };

        public static void EnableFormSkins()
        {
            AllowFormSkins = true;
        }

        public static void DisableFormSkins()
        {
            AllowFormSkins = false;
        }
    }
}

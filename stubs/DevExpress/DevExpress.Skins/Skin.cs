// Stand-in for DevExpress.Skins.Skin: a skin's named colours.

namespace DevExpress.Skins
{
    public class Skin
    {
        public SkinColors Colors { get; } = new SkinColors();
    }
}

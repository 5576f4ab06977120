// Stand-in for DevExpress.Utils.SerializableAppearanceObject: an appearance the designer writes out.

namespace DevExpress.Utils
{
    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}

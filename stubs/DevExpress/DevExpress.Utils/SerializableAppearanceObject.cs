// Stand-in for DevExpress.Utils.SerializableAppearanceObject: an appearance a designer file creates (of an editor button).
namespace DevExpress.Utils
{
    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}

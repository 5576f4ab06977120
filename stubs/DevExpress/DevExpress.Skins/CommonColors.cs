// Stand-in for DevExpress.Skins.CommonColors: names of the common skin colours.

namespace DevExpress.Skins
{
    public static class CommonColors
    {
        public const string Control = "Control";
    }
}

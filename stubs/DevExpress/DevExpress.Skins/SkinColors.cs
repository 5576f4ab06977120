// Stand-in for DevExpress.Skins.SkinColors: a skin colour by name, taken from the Windows system colour of that name.
using System.Drawing;

namespace DevExpress.Skins
{
    public class SkinColors
    {
        public Color GetColor(string name)
        {
            return Color.FromName(name);
        }
    }
}

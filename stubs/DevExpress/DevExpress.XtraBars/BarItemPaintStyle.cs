// Stand-in for DevExpress.XtraBars.BarItemPaintStyle: whether a bar item shows its image, its caption or both.
namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle
    {
        Standard
    }
}

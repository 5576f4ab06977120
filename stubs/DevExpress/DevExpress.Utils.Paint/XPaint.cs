// Stand-in for DevExpress.Utils.Paint.XPaint: draws images for a GraphicsCache.
using System.Drawing;

namespace DevExpress.Utils.Paint
{
    public class XPaint
    {
        public void DrawImage(Graphics graphics, Image image, Point point)
        {
            graphics.DrawImage(image, point);
        }
    }
}

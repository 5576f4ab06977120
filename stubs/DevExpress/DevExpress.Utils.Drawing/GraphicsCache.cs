// Stand-in for DevExpress.Utils.Drawing.GraphicsCache: the Graphics a custom-draw handler paints on.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    /// <summary>
    /// Unlike DevExpress's disposable GraphicsCache, which caches pens, brushes and fonts, this
    /// stub only wraps the Graphics.
    /// </summary>
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; }
        public Paint.XPaint Paint { get; } = new Paint.XPaint();

        public void DrawString(string text, Font font, Brush brush, Rectangle bounds, StringFormat format)
        {
            Graphics.DrawString(text, font, brush, bounds, format);
        }

        public void FillRectangle(Brush brush, Rectangle rect)
        {
            Graphics.FillRectangle(brush, rect);
        }
    }
}

// Stand-in for DevExpress.XtraEditors.RangeControlViewInfo: the layout of a range control (its content
// bounds) and the thumb being dragged.
using System.Drawing;

namespace DevExpress.XtraEditors
{
    public class RangeControlViewInfo
    {
        public Rectangle ContentBounds { get; internal set; }
        public RangeControlHitInfo PressedInfo { get; internal set; }

        /// <summary>The normalized (0..1) position of a point.</summary>
        public double Point2Value(Point point)
        {
            if (ContentBounds.Width <= 0) return 0;
            double value = (double)(point.X - ContentBounds.X) / ContentBounds.Width;
            return value < 0 ? 0 : (value > 1 ? 1 : value);
        }

        public int Value2X(double normalizedValue)
        {
            return ContentBounds.X + (int)(normalizedValue * ContentBounds.Width);
        }
    }
}

// Stand-in for DevExpress.XtraEditors.RangeControlPaintEventArgs: what a range control client draws on.
using System.Drawing;

namespace DevExpress.XtraEditors
{
    public class RangeControlPaintEventArgs
    {
        public RangeControlPaintEventArgs(Graphics graphics, Rectangle contentBounds)
        {
            Graphics = graphics;
            ContentBounds = contentBounds;
        }

        public Graphics Graphics { get; private set; }
        public Rectangle ContentBounds { get; private set; }

        /// <summary>The x of a normalized (0..1) position within the content.</summary>
        public int CalcX(double normalizedValue)
        {
            return ContentBounds.X + (int)(normalizedValue * ContentBounds.Width);
        }
    }
}

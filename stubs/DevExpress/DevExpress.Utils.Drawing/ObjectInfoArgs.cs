// Stand-in for DevExpress.Utils.Drawing.ObjectInfoArgs: where and on what an element is painted.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public class ObjectInfoArgs
    {
        public ObjectInfoArgs(Graphics graphics, Rectangle bounds)
        {
            Graphics = graphics;
            Bounds = bounds;
        }

        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
    }
}

// Stand-in for DevExpress.Utils.Drawing.ObjectPainter: paints an element's default look (a plain control-coloured cell).
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e)
        {
            e.Graphics.FillRectangle(SystemBrushes.Control, e.Bounds);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
        }
    }
}

// Stand-in for DevExpress.XtraGrid.Drawing.IndicatorObjectInfoArgs: a row indicator cell about to be painted.
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraGrid.Drawing
{
    public class IndicatorObjectInfoArgs : ObjectInfoArgs
    {
        public IndicatorObjectInfoArgs(Graphics graphics, Rectangle bounds, bool isRowIndicator)
            : base(graphics, bounds)
        {
            IsRowIndicator = isRowIndicator;
        }

        public bool IsRowIndicator { get; }
        /// <summary>The glyph drawn in the cell (the focused row's arrow); -1 for none.</summary>
        public int ImageIndex { get; set; } = -1;
    }
}

// Stand-in for DevExpress.Utils.ToolTipControllerCustomDrawEventArgs: lets a handler paint a tool tip; Handled skips the usual drawing.
using System;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public delegate void ToolTipControllerCustomDrawEventHandler(object sender, ToolTipControllerCustomDrawEventArgs e);

    public class ToolTipControllerCustomDrawEventArgs : EventArgs
    {
        public ToolTipControllerCustomDrawEventArgs(GraphicsCache cache, ToolTipControllerShowEventArgs showInfo)
        {
            Cache = cache;
            ShowInfo = showInfo;
        }

        public GraphicsCache Cache { get; }
        public ToolTipControllerShowEventArgs ShowInfo { get; }
        public bool Handled { get; set; }
    }
}

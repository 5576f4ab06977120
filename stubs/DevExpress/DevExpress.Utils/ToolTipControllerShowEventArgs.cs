// Stand-in for DevExpress.Utils.ToolTipControllerShowEventArgs: the text of a tool tip about to be shown.
using System;

namespace DevExpress.Utils
{
    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public string ToolTip { get; set; }
        public string Title { get; set; }
    }
}

// Stand-in for DevExpress.Utils.ToolTipControllerShowEventArgs: the control a tool tip is shown for, its text and title.
using System;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public ToolTipControllerShowEventArgs()
        {
        }

        public ToolTipControllerShowEventArgs(Control selectedControl, string toolTip)
        {
            SelectedControl = selectedControl;
            ToolTip = toolTip;
        }

        public Control SelectedControl { get; }
        public string ToolTip { get; set; }
        public string Title { get; set; }
    }
}

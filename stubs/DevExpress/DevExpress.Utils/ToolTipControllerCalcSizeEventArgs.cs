// Stand-in for DevExpress.Utils.ToolTipControllerCalcSizeEventArgs: lets a handler set the size of the tool tip shown for a control.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public delegate void ToolTipControllerCalcSizeEventHandler(object sender, ToolTipControllerCalcSizeEventArgs e);

    public class ToolTipControllerCalcSizeEventArgs : EventArgs
    {
        public ToolTipControllerCalcSizeEventArgs(Control selectedControl, Size size)
        {
            SelectedControl = selectedControl;
            Size = size;
        }

        public Control SelectedControl { get; }
        public Size Size { get; set; }
    }
}

// Stand-in for DevExpress.XtraEditors.Controls.ClosedEventArgs: a closed drop-down and how it was closed.
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode closeMode)
        {
            CloseMode = closeMode;
        }

        public PopupCloseMode CloseMode { get; }
    }
}

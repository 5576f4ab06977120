// Stand-in for DevExpress.Utils.HyperlinkClickEventArgs: the link of a tool tip the user clicked.
using System;

namespace DevExpress.Utils
{
    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }
        public string Text { get; set; }
    }
}

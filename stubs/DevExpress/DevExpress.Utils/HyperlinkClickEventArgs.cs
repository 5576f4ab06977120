// Stand-in for DevExpress.Utils.HyperlinkClickEventArgs: the link clicked in a tool tip.
using System;

namespace DevExpress.Utils
{
    public class HyperlinkClickEventArgs : EventArgs
    {
        public string Link { get; set; }
        public string Text { get; set; }
    }
}

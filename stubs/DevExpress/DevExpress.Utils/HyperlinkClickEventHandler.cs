// Stand-in for DevExpress.Utils.HyperlinkClickEventHandler: handles a click on a link in a tool tip.

namespace DevExpress.Utils
{
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);
}

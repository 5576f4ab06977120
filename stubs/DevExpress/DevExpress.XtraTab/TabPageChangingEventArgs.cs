// Stand-in for DevExpress.XtraTab.TabPageChangingEventArgs: the page being left and the page asked for; Cancel keeps the first.
using System.ComponentModel;

namespace DevExpress.XtraTab
{
    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
}

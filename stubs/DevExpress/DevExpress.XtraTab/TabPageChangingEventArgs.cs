// Stand-in for DevExpress.XtraTab.TabPageChangingEventArgs: the tab being left and the tab being selected; Cancel keeps the current tab.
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

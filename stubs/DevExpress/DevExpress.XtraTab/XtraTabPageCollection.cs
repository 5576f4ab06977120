// Stand-in for DevExpress.XtraTab.XtraTabPageCollection: the pages of an XtraTabControl.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPageCollection
    {
        private readonly TabControl.TabPageCollection _pages;

        public XtraTabPageCollection(TabControl.TabPageCollection pages)
        {
            _pages = pages;
        }

        public int Count => _pages.Count;

        public XtraTabPage this[int index] => (XtraTabPage)_pages[index];

        /// <summary>
        /// Adds a new page with the caption and returns it.
        /// </summary>
        public XtraTabPage Add(string text)
        {
            var page = new XtraTabPage { Text = text };
            _pages.Add(page);
            return page;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            _pages.AddRange(pages);
        }
    }
}

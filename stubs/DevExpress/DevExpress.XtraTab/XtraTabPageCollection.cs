// Stand-in for DevExpress.XtraTab.XtraTabPageCollection: the pages of an XtraTabControl.
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPageCollection : TabControl.TabPageCollection
    {
        public XtraTabPageCollection(XtraTabControl owner)
            : base(owner)
        {
        }

        public new XtraTabPage this[int index] => (XtraTabPage)base[index];

        public new XtraTabPage Add(string text)
        {
            var page = new XtraTabPage { Text = text };
            Add(page);
            return page;
        }
    }
}

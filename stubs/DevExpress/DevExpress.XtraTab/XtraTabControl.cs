// Stand-in for DevExpress.XtraTab.XtraTabControl: a TabControl of XtraTabPages.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set => SelectedTab = value;
        }

        public TabPageCollection TabPages => base.TabPages;

        public void BeginInit() { }
        public void EndInit() { }
    }
}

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

        public new XtraTabPageCollection TabPages => new XtraTabPageCollection(base.TabPages);

        public int SelectedTabPageIndex
        {
            get => SelectedIndex;
            set => SelectedIndex = value;
        }

        /// <summary>
        /// Raised before another tab is selected; cancelling it keeps the current tab.
        /// </summary>
        public event TabPageChangingEventHandler SelectedPageChanging;

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            var args = new TabPageChangingEventArgs(SelectedTabPage, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
            base.OnSelecting(e);
        }

        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

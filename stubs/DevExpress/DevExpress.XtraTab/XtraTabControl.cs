// Stand-in for DevExpress.XtraTab.XtraTabControl: a TabControl of XtraTabPages that asks before a page change.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage _current;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public event TabPageChangingEventHandler SelectedPageChanging;

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set => SelectedTab = value;
        }

        public int SelectedTabPageIndex
        {
            get => SelectedIndex;
            set => SelectedIndex = value;
        }

        public new XtraTabPageCollection TabPages { get; }

        public void BeginInit() { }
        public void EndInit() { }

        public void BeginUpdate()
        {
            SuspendLayout();
        }

        public void EndUpdate()
        {
            ResumeLayout();
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            var page = e.TabPage as XtraTabPage;
            if (page != _current)
            {
                var args = new TabPageChangingEventArgs(_current, page);
                SelectedPageChanging?.Invoke(this, args);
                e.Cancel = args.Cancel;
            }
            base.OnSelecting(e);
        }

        protected override void OnSelected(TabControlEventArgs e)
        {
            _current = e.TabPage as XtraTabPage;
            base.OnSelected(e);
        }
    }
}

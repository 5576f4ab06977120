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

        /// <summary>The page being left: a change deselects it before it selects the next.</summary>
        protected override void OnDeselecting(TabControlCancelEventArgs e)
        {
            _current = e.TabPage as XtraTabPage;
            base.OnDeselecting(e);
        }

        private DevExpress.Utils.DefaultBoolean _showTabHeader = DevExpress.Utils.DefaultBoolean.Default;

        /// <summary>False hides the page headers (the pages are then chosen by code).</summary>
        public DevExpress.Utils.DefaultBoolean ShowTabHeader
        {
            get => _showTabHeader;
            set
            {
                _showTabHeader = value;
                var hide = value == DevExpress.Utils.DefaultBoolean.False;
                Appearance = hide ? TabAppearance.FlatButtons : TabAppearance.Normal;
                SizeMode = hide ? TabSizeMode.Fixed : TabSizeMode.Normal;
                ItemSize = hide ? new System.Drawing.Size(0, 1) : new System.Drawing.Size(0, 18);
            }
        }

        /// <summary>The space around a page header's text (a WinForms tab control keeps its left and top).</summary>
        public new Padding Padding
        {
            get => new Padding(base.Padding.X, base.Padding.Y, base.Padding.X, base.Padding.Y);
            set => base.Padding = new System.Drawing.Point(value.Left, value.Top);
        }
    }
}

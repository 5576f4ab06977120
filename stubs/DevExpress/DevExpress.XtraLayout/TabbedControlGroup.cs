// Stand-in for DevExpress.XtraLayout.TabbedControlGroup: a layout cell that shows one of its groups at a time as tab pages.
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class TabbedControlGroup : LayoutGroup
    {
        private int _selectedTabPageIndex;

        public LayoutGroupItemCollection TabPages => Items;
        public DefaultBoolean ShowTabHeader { get; set; }

        /// <summary>The page shown; setting it lays the layout control out again.</summary>
        public int SelectedTabPageIndex
        {
            get => _selectedTabPageIndex;
            set { _selectedTabPageIndex = value; Owner?.PerformLayout(); Owner?.Invalidate(); }
        }

        public LayoutGroup SelectedTabPage
        {
            get => SelectedTabPageIndex >= 0 && SelectedTabPageIndex < Items.Count ? Items[SelectedTabPageIndex] as LayoutGroup : null;
            set => SelectedTabPageIndex = Items.IndexOf(value);
        }
    }
}

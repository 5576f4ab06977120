// Stand-in for DevExpress.XtraLayout.TabbedControlGroup: a layout cell that shows one of its groups at a time as tab pages.
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class TabbedControlGroup : LayoutGroup
    {
        public LayoutGroupItemCollection TabPages => Items;
        public DefaultBoolean ShowTabHeader { get; set; }
        public int SelectedTabPageIndex { get; set; }

        public LayoutGroup SelectedTabPage
        {
            get => SelectedTabPageIndex >= 0 && SelectedTabPageIndex < Items.Count ? Items[SelectedTabPageIndex] as LayoutGroup : null;
            set => SelectedTabPageIndex = Items.IndexOf(value);
        }
    }
}

// Stand-in for DevExpress.XtraLayout.LayoutGroupItemCollection: the cells of a layout group; each one added learns its group.
using System.Collections.ObjectModel;

namespace DevExpress.XtraLayout
{
    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutGroup _group;

        public LayoutGroupItemCollection(LayoutGroup group)
        {
            _group = group;
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (var item in items) Add(item);
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            item.Parent = _group;
            base.InsertItem(index, item);
        }
    }
}

// Stand-in for DevExpress.XtraLayout.LayoutGroupItemCollection: the cells of a layout group; each one added learns its group
// (and its control joins the layout control).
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
            // The control of an item added at run time joins the layout control's controls.
            var control = (item as LayoutControlItem)?.Control;
            if (control != null && _group.Owner != null && control.Parent != _group.Owner) _group.Owner.Controls.Add(control);
            base.InsertItem(index, item);
        }
    }
}

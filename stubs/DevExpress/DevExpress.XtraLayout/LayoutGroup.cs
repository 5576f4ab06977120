// Stand-in for DevExpress.XtraLayout.LayoutGroup: a layout cell holding other cells, which it can add and remove.
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using System.Drawing;

namespace DevExpress.XtraLayout
{
    public abstract class LayoutGroup : BaseLayoutItem
    {
        public LayoutGroup()
        {
            Items = new LayoutGroupItemCollection(this);
        }

        public LayoutGroupItemCollection Items { get; }
        public bool ExpandButtonVisible { get; set; }
        public bool ExpandOnDoubleClick { get; set; }
        public PageAppearance AppearanceTabPage { get; } = new PageAppearance();

        /// <summary>
        /// Places item beside baseItem, in its row (Left/Right) or column (Top/Bottom).
        /// </summary>
        public void AddItem(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType insertType)
        {
            var size = item.Size.IsEmpty ? baseItem.Size : item.Size;
            switch (insertType)
            {
                case InsertType.Left:
                    size.Height = baseItem.Size.Height;
                    item.Location = new Point(baseItem.Location.X - size.Width, baseItem.Location.Y);
                    break;
                case InsertType.Right:
                    size.Height = baseItem.Size.Height;
                    item.Location = new Point(baseItem.Location.X + baseItem.Size.Width, baseItem.Location.Y);
                    break;
                case InsertType.Top:
                    size.Width = baseItem.Size.Width;
                    item.Location = new Point(baseItem.Location.X, baseItem.Location.Y - size.Height);
                    break;
                default:
                    size.Width = baseItem.Size.Width;
                    item.Location = new Point(baseItem.Location.X, baseItem.Location.Y + baseItem.Size.Height);
                    break;
            }
            item.Size = size;
            Items.Add(item);
            Owner?.PerformLayout();
        }

        public void AddItem(BaseLayoutItem item)
        {
            Items.Add(item);
        }

        public bool Remove(BaseLayoutItem item)
        {
            var removed = Items.Remove(item);
            Owner?.PerformLayout();
            return removed;
        }

        public void Add(BaseLayoutItem item)
        {
            AddItem(item);
        }
    }
}

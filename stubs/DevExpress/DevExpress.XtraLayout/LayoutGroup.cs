// Stand-in for DevExpress.XtraLayout.LayoutGroup: a layout cell holding other cells, which it can add and remove.
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using System.Drawing;
using System.Linq;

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

        /// <summary>Places item below the group's items, across the group (as high as its minimum where it has no size).</summary>
        public void AddItem(BaseLayoutItem item)
        {
            if (item.Size.IsEmpty) item.Size = new Size(Size.Width, item.MinSize.Height);
            item.Location = new Point(0, Items.Count == 0 ? 0 : Items.Max(i => i.Location.Y + i.Size.Height));
            Items.Add(item);
            Owner?.PerformLayout();
        }

        /// <summary>
        /// Widens item to width by its left edge: the items wholly on its left in its row move
        /// left as much, up to the first that can stretch, which gives up the room.
        /// </summary>
        internal void Widen(BaseLayoutItem item, int width)
        {
            int more = width - item.Size.Width;
            var left = Items.Where(i => LayoutControl.sameRow(i, item) && i.Location.X + i.Size.Width <= item.Location.X).OrderByDescending(i => i.Location.X).ToList();
            item.Location = new Point(item.Location.X - more, item.Location.Y);
            item.Size = new Size(width, item.Size.Height);
            foreach (var i in left)
            {
                if (!LayoutControl.isFixed(i.MinSize.Width, i.MaxSize.Width, i)) { i.Size = new Size(i.Size.Width - more, i.Size.Height); break; }
                i.Location = new Point(i.Location.X - more, i.Location.Y);
            }
            Owner?.PerformLayout();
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

// Stand-in for DevExpress.XtraLayout.LayoutControl: a panel that places each control of its groups'
// items in the item's cell (less padding and caption), hides those of hidden items and draws the
// captions; of a tabbed group it shows the selected page under the page headers, a click on a
// header selecting it.
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        private LayoutControlGroup _root = new LayoutControlGroup();

        public LayoutControlGroup Root
        {
            get => _root;
            set { _root = value; _root.Owner = this; PerformLayout(); Invalidate(); }
        }

        public OptionsView OptionsView { get; } = new OptionsView();
        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public bool AllowCustomizationMenu { get; set; } = true;
        /// <summary>Items kept out of the layout (shown only in the customisation form).</summary>
        public List<BaseLayoutItem> HiddenItems { get; } = new List<BaseLayoutItem>();

        /// <summary>Every item of the layout, groups included.</summary>
        public List<BaseLayoutItem> Items => allItems(_root).ToList();

        public LayoutControlItem GetItemByControl(Control control)
        {
            return allItems(_root).OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == control);
        }

        /// <summary>
        /// Where an item stands at the control's current size. Items are placed for the size of
        /// their group (the Root's, or a nested group's content, which its Location is taken
        /// from); when the group is larger or smaller, each edge in the right (lower) half moves
        /// with the group's right (bottom) side, and items of a fixed size keep it. An item of a
        /// fixed width moves with the right side where the items of its row that can take the
        /// change are all on its left (not those whose control has a maximum width); the only
        /// item of its row that can take it takes it all.
        /// No item reaches past its group's right side (an item sized at run time for the
        /// control's width); in a group whose items all have a fixed height none moves down or up.
        /// </summary>
        private Rectangle boundsOf(BaseLayoutItem item)
        {
            var group = item.Parent == _root ? null : item.Parent;
            var design = (group ?? _root).Size;
            var outer = group == null ? new Rectangle(Point.Empty, ClientSize) : boundsOf(group);
            var inset = group == null ? Point.Empty : insetOf(group);
            var at = new Rectangle(outer.X + inset.X + item.Location.X, outer.Y + inset.Y + item.Location.Y, item.Size.Width, item.Size.Height);
            if (design.Width <= 0 || design.Height <= 0) return at;

            int dx = outer.Width - design.Width, dy = outer.Height - design.Height;
            bool fixedWidth = isFixed(item.MinSize.Width, item.MaxSize.Width, item);
            bool fixedHeight = isFixed(item.MinSize.Height, item.MaxSize.Height, item);
            var stretching = (group ?? _root).Items.Where(i => !isFixed(i.MinSize.Width, i.MaxSize.Width, i) && sameRow(i, item)
                && !((i as LayoutControlItem)?.Control?.MaximumSize.Width > 0)).ToList();
            bool sole = stretching.Count == 1 && stretching[0] == item;
            bool follows = fixedWidth ? stretching.Any() && stretching.All(i => i.Location.X < item.Location.X) : !sole && (at.Left - outer.X) * 2 > design.Width;

            int left = at.Left + (follows ? dx : 0);
            int right = System.Math.Min(outer.Right - inset.X, fixedWidth ? left + at.Width : at.Right + (sole || (at.Right - outer.X) * 2 > design.Width ? dx : 0));
            bool tallens = (group ?? _root).Items.Any(i => !isFixed(i.MinSize.Height, i.MaxSize.Height, i));
            int top = at.Top + (tallens && (at.Top - outer.Y) * 2 > design.Height ? dy : 0);
            int bottom = fixedHeight ? top + at.Height : at.Bottom + ((at.Bottom - outer.Y) * 2 > design.Height ? dy : 0);
            return new Rectangle(left, top, System.Math.Max(0, right - left), System.Math.Max(0, bottom - top));
        }

        internal static bool isFixed(int min, int max, BaseLayoutItem item)
        {
            return item.SizeConstraintsType == SizeConstraintsType.Custom && max > 0 && max == min;
        }

        /// <summary>Whether two items of a group share a row (their heights overlap).</summary>
        internal static bool sameRow(BaseLayoutItem a, BaseLayoutItem b)
        {
            return a.Location.Y < b.Location.Y + b.Size.Height && b.Location.Y < a.Location.Y + a.Size.Height;
        }

        /// <summary>
        /// The offset of a group's content within the group: its border and, above, its caption.
        /// The designers size a group to its items plus these, as wide on the left as on the
        /// right and below (none for a group without borders).
        /// </summary>
        private static Point insetOf(LayoutGroup group)
        {
            if (group.Items.Count == 0) return Point.Empty;
            int side = (group.Size.Width - group.Items.Max(i => i.Location.X + i.Size.Width)) / 2;
            return new Point(side, System.Math.Max(side, group.Size.Height - group.Items.Max(i => i.Location.Y + i.Size.Height) - side));
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The items of a group and of its groups; of a tabbed group's pages only the selected one is visible.</summary>
        private static IEnumerable<BaseLayoutItem> allItems(LayoutGroup group, bool visibleOnly = false)
        {
            foreach (var item in group.Items)
            {
                if (visibleOnly && (item.Visibility == Utils.LayoutVisibility.Never || group is TabbedControlGroup tabs && item != tabs.SelectedTabPage)) continue;
                yield return item;
                if (item is LayoutGroup inner)
                {
                    foreach (var innerItem in allItems(inner, visibleOnly)) yield return innerItem;
                }
            }
        }

        private static int captionHeight(BaseLayoutItem item)
        {
            if (!item.TextVisible || string.IsNullOrEmpty(item.Text) || item is LayoutControlGroup group && !group.GroupBordersVisible) return 0;
            // A tabbed group shows its pages' captions as tab headers instead.
            if (item is TabbedControlGroup || item.Parent is TabbedControlGroup) return 0;
            return item.TextSize.Height > 0 ? item.TextSize.Height : (item.AppearanceItemCaption.Font ?? Control.DefaultFont).Height;
        }

        /// <summary>
        /// Where an item's caption stands in its cell (the item less its padding): above the
        /// control for TextLocation Top, below it for Bottom, else on its left, as wide as its TextSize or its text,
        /// whichever is wider, and the distance to the control, within the cell.
        /// </summary>
        private Rectangle captionOf(BaseLayoutItem item, Rectangle cell)
        {
            int height = captionHeight(item);
            if (height == 0) return new Rectangle(cell.Location, Size.Empty);
            if (item.TextLocation == Locations.Top) return new Rectangle(cell.X, cell.Y, cell.Width, height);
            if (item.TextLocation == Locations.Bottom) return new Rectangle(cell.X, cell.Bottom - height, cell.Width, height);
            var width = System.Math.Max(item.TextSize.Width, TextRenderer.MeasureText(item.Text, item.AppearanceItemCaption.Font ?? Font).Width);
            return new Rectangle(cell.X, cell.Y, System.Math.Min(width + item.TextToControlDistance, cell.Width), cell.Height);
        }

        private static Rectangle cellOf(BaseLayoutItem item, Rectangle bounds)
        {
            var p = item.Padding;
            return new Rectangle(bounds.X + p.Left, bounds.Y + p.Top, bounds.Width - p.Left - p.Right, bounds.Height - p.Top - p.Bottom);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var shown = new HashSet<BaseLayoutItem>(allItems(_root, true));
            foreach (var item in allItems(_root).OfType<LayoutControlItem>().Where(i => i.Control != null))
            {
                item.Control.Visible = shown.Contains(item);
            }
            foreach (var item in allItems(_root).OfType<LayoutControlItem>().Where(i => i.Control != null))
            {
                var cell = cellOf(item, boundsOf(item));
                var caption = captionOf(item, cell);
                var bounds = item.TextLocation == Locations.Top
                    ? Rectangle.FromLTRB(cell.Left, caption.Bottom, cell.Right, cell.Bottom)
                    : item.TextLocation == Locations.Bottom ? Rectangle.FromLTRB(cell.Left, cell.Top, cell.Right, cell.Bottom - caption.Height)
                    : Rectangle.FromLTRB(caption.Right, cell.Top, cell.Right, cell.Bottom);
                // A label is never made lower than its text (into the item's padding).
                if (item.Control is Label) bounds.Height = System.Math.Max(bounds.Height, item.Control.PreferredSize.Height);
                item.Control.Bounds = bounds;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (_root.BackgroundImageOptions.Visible && _root.BackgroundImageOptions.Image != null)
            {
                e.Graphics.DrawImage(_root.BackgroundImageOptions.Image, ClientRectangle);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var tabs in allItems(_root, true).OfType<TabbedControlGroup>()) drawHeaders(e.Graphics, tabs);
            foreach (var item in allItems(_root, true).Where(i => captionHeight(i) > 0))
            {
                var caption = item.AppearanceItemCaption;
                var color = caption.ForeColor.IsEmpty ? ForeColor : caption.ForeColor;
                var bounds = boundsOf(item);
                if (item is LayoutGroup group)
                {
                    var inset = insetOf(group);
                    TextRenderer.DrawText(e.Graphics, item.Text, caption.Font ?? Font, new Rectangle(bounds.X + inset.X, bounds.Y, bounds.Width - 2 * inset.X, inset.Y),
                        color, TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    continue;
                }
                var at = captionOf(item, cellOf(item, bounds));
                var control = (item as LayoutControlItem)?.Control;
                bool stacked = item.TextLocation == Locations.Top || item.TextLocation == Locations.Bottom;
                if (control != null && !stacked) at = Rectangle.FromLTRB(at.Left, control.Top, at.Right, control.Bottom);
                TextRenderer.DrawText(e.Graphics, item.Text, caption.Font ?? Font, at, color,
                    TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | (stacked ? TextFormatFlags.Default : TextFormatFlags.VerticalCenter));
            }
        }

        /// <summary>
        /// The page headers of a tabbed group, side by side above its pages (in the top of its
        /// inset), each as wide as its caption, or all as wide where those do not fit; none where
        /// ShowTabHeader is False.
        /// </summary>
        private List<Rectangle> headersOf(TabbedControlGroup tabs)
        {
            var headers = new List<Rectangle>();
            if (tabs.ShowTabHeader == DefaultBoolean.False || tabs.Items.Count == 0) return headers;
            var bounds = boundsOf(tabs);
            var inset = insetOf(tabs);
            var widths = tabs.Items.Select(p => TextRenderer.MeasureText(p.Text ?? string.Empty, headerFont(tabs, p)).Width + 12).ToList();
            int room = bounds.Width - 2 * inset.X, height = Font.Height + 8, x = bounds.X + inset.X;
            foreach (var width in widths.Sum() > room ? Enumerable.Repeat(room / widths.Count, widths.Count) : widths)
            {
                headers.Add(new Rectangle(x, bounds.Y + System.Math.Max(0, inset.Y - height - 2), width, height));
                x += width;
            }
            return headers;
        }

        private Font headerFont(TabbedControlGroup tabs, BaseLayoutItem page)
        {
            return page == tabs.SelectedTabPage ? (page as LayoutGroup)?.AppearanceTabPage.HeaderActive.Font ?? Font : Font;
        }

        private void drawHeaders(Graphics graphics, TabbedControlGroup tabs)
        {
            var headers = headersOf(tabs);
            if (tabs.SelectedTabPage != null && headers.Count > 0)
            {
                var page = boundsOf(tabs.SelectedTabPage);
                graphics.DrawRectangle(SystemPens.ControlDark, Rectangle.FromLTRB(page.Left - 1, headers[0].Bottom, page.Right, page.Bottom));
            }
            for (int i = 0; i < headers.Count; i++)
            {
                var page = tabs.Items[i];
                graphics.FillRectangle(page == tabs.SelectedTabPage ? SystemBrushes.Window : SystemBrushes.Control, headers[i]);
                graphics.DrawRectangle(SystemPens.ControlDark, headers[i]);
                TextRenderer.DrawText(graphics, page.Text, headerFont(tabs, page), headers[i], ForeColor,
                    TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        /// <summary>A click on a page header shows that page.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (var tabs in allItems(_root, true).OfType<TabbedControlGroup>().ToList())
            {
                int index = headersOf(tabs).FindIndex(h => h.Contains(e.Location));
                if (index >= 0) tabs.SelectedTabPageIndex = index;
            }
        }

        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }

        /// <summary>Takes every item out of the layout, with their controls.</summary>
        public void Clear()
        {
            foreach (var item in Root.Items.ToList()) Root.Remove(item);
        }
    }
}

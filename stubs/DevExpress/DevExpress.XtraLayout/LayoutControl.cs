// Stand-in for DevExpress.XtraLayout.LayoutControl: a panel that places each control of its Root
// group's items in the item's cell (less padding and caption), hides those of hidden items and
// draws the captions.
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
        /// Where an item stands at the control's current size. Items are placed for the Root's
        /// size; when the control is larger or smaller, each edge in the right (lower) half moves
        /// with the right (bottom) side, and items of a fixed size keep it.
        /// </summary>
        private Rectangle boundsOf(BaseLayoutItem item)
        {
            var design = _root.Size;
            if (design.Width <= 0 || design.Height <= 0) return item.Bounds;

            int dx = ClientSize.Width - design.Width, dy = ClientSize.Height - design.Height;
            bool fixedWidth = item.SizeConstraintsType == SizeConstraintsType.Custom && item.MaxSize.Width > 0 && item.MaxSize.Width == item.MinSize.Width;
            bool fixedHeight = item.SizeConstraintsType == SizeConstraintsType.Custom && item.MaxSize.Height > 0 && item.MaxSize.Height == item.MinSize.Height;

            int left = item.Location.X + (item.Location.X * 2 > design.Width ? dx : 0);
            int right = fixedWidth ? left + item.Size.Width : item.Location.X + item.Size.Width + ((item.Location.X + item.Size.Width) * 2 > design.Width ? dx : 0);
            int top = item.Location.Y + (item.Location.Y * 2 > design.Height ? dy : 0);
            int bottom = fixedHeight ? top + item.Size.Height : item.Location.Y + item.Size.Height + ((item.Location.Y + item.Size.Height) * 2 > design.Height ? dy : 0);
            return new Rectangle(left, top, System.Math.Max(0, right - left), System.Math.Max(0, bottom - top));
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public void BeginInit() { }
        public void EndInit() { }

        private static IEnumerable<BaseLayoutItem> allItems(LayoutControlGroup group, bool visibleOnly = false)
        {
            foreach (var item in group.Items)
            {
                if (visibleOnly && item.Visibility == Utils.LayoutVisibility.Never) continue;
                yield return item;
                if (item is LayoutControlGroup inner)
                {
                    foreach (var innerItem in allItems(inner, visibleOnly)) yield return innerItem;
                }
            }
        }

        private static int captionHeight(BaseLayoutItem item)
        {
            if (!item.TextVisible || string.IsNullOrEmpty(item.Text)) return 0;
            return item.TextSize.Height > 0 ? item.TextSize.Height : (item.AppearanceItemCaption.Font ?? Control.DefaultFont).Height;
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
                var caption = captionHeight(item);
                var p = item.Padding;
                var bounds = boundsOf(item);
                item.Control.Bounds = new Rectangle(bounds.X + p.Left, bounds.Y + p.Top + caption,
                    bounds.Width - p.Left - p.Right, bounds.Height - p.Top - p.Bottom - caption);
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
            foreach (var item in allItems(_root, true).Where(i => captionHeight(i) > 0))
            {
                var caption = item.AppearanceItemCaption;
                var color = caption.ForeColor.IsEmpty ? ForeColor : caption.ForeColor;
                var bounds = boundsOf(item);
                TextRenderer.DrawText(e.Graphics, item.Text, caption.Font ?? Font,
                    new Point(bounds.X + item.Padding.Left, bounds.Y + item.Padding.Top), color);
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

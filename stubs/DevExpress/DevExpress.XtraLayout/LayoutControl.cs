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
            set { _root = value; PerformLayout(); Invalidate(); }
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
                item.Control.Bounds = new Rectangle(item.Location.X + p.Left, item.Location.Y + p.Top + caption,
                    item.Size.Width - p.Left - p.Right, item.Size.Height - p.Top - p.Bottom - caption);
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
                TextRenderer.DrawText(e.Graphics, item.Text, caption.Font ?? Font,
                    new Point(item.Location.X + item.Padding.Left, item.Location.Y + item.Padding.Top), color);
            }
        }
    }
}

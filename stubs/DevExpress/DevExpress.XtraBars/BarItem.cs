// Stand-in for DevExpress.XtraBars.BarItem: a command shown through its links on bars and in sub menus; each link
// draws it as a WinForms strip item, which follows the item's caption, image, enabled state and visibility.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public abstract class BarItem : Component
    {
        private string caption;
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private int imageIndex = -1;
        private Image glyph;
        internal readonly List<BarItemLink> Links = new List<BarItemLink>();

        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get { return caption; }
            set { caption = value; Refresh(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Refresh(); }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                foreach (BarItemLink link in Links.ToArray()) link.Owner.RebuildLinks();
            }
        }

        public int ImageIndex
        {
            get { return imageIndex; }
            set { imageIndex = value; Refresh(); }
        }

        public Image Glyph
        {
            get { return glyph; }
            set { glyph = value; Refresh(); }
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public Guid CategoryGuid { get; set; }
        /// <summary>
        /// In this stub, a new Hint reaches strip items only when their links are rebuilt, unlike
        /// DevExpress.
        /// </summary>
        public string Hint { get; set; }
        public object Tag { get; set; }
        public BarShortcut ItemShortcut { get; set; }

        /// <summary>The manager of the bar the item was first placed on.</summary>
        public BarManager Manager { get; internal set; }

        internal bool IsShown
        {
            get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; }
        }

        /// <summary>Makes the strip item drawn for a link; inMenu is true inside a menu bar or a sub menu.</summary>
        internal abstract ToolStripItem CreateStripItem(BarItemLink link, bool inMenu);

        internal virtual void Apply(ToolStripItem stripItem)
        {
            stripItem.Text = caption;
            stripItem.Enabled = enabled;
            stripItem.ToolTipText = Hint;
            Image image = glyph ?? ImageFromManager();
            // Setting Glyph to null leaves the old image on strip items already shown here, while
            // DevExpress removes it.
            if (image != null) stripItem.Image = image;
        }

        private Image ImageFromManager()
        {
            object images = Manager == null ? null : Manager.Images;
            IList<Image> list = images is ImageCollection ? ((ImageCollection)images).Images
                : images is ImageList ? ((ImageList)images).Images.Cast<Image>().ToList()
                : null;
            return list != null && imageIndex >= 0 && imageIndex < list.Count ? list[imageIndex] : null;
        }

        private void Refresh()
        {
            foreach (BarItemLink link in Links)
                if (link.StripItem != null) Apply(link.StripItem);
        }

        public void PerformClick()
        {
            OnClick(null);
        }

        internal void OnClick(BarItemLink link)
        {
            if (enabled && ItemClick != null) ItemClick(this, new ItemClickEventArgs(this, link));
        }
    }
}

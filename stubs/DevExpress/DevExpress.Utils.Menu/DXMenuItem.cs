// Stand-in for DevExpress.Utils.Menu.DXMenuItem: an item of a popup menu.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem()
        {
        }

        public DXMenuItem(string caption)
        {
            Caption = caption;
        }

        public DXMenuItem(string caption, EventHandler click)
            : this(caption)
        {
            if (click != null) Click += click;
        }

        public DXMenuItem(string caption, EventHandler click, Image image)
            : this(caption, click)
        {
            Image = image;
        }

        public event EventHandler Click;

        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool BeginGroup { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }

        public void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Builds the WinForms item that shows this one.</summary>
        public virtual ToolStripItem ToToolStripItem()
        {
            var item = new ToolStripMenuItem(Caption, Image, (s, e) => PerformClick()) { Enabled = Enabled, Visible = Visible, Tag = this };
            return item;
        }
    }
}

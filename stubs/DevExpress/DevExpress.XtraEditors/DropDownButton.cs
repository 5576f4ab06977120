// Stand-in for DevExpress.XtraEditors.DropDownButton: a SimpleButton whose arrow part shows its drop-down menu.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraEditors
{
    public class DropDownButton : SimpleButton
    {
        private const int ArrowWidth = 16;

        /// <summary>The menu shown below the button when its arrow part is clicked.</summary>
        public DXPopupMenu DropDownControl { get; set; }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (DropDownControl != null && e.Button == MouseButtons.Left && e.X >= Width - ArrowWidth)
            {
                DropDownControl.ToContextMenuStrip().Show(this, new Point(0, Height));
                return;
            }
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var x = Width - ArrowWidth / 2 - 4;
            var y = Height / 2 - 2;
            e.Graphics.FillPolygon(Brushes.Black, new[] { new Point(x, y), new Point(x + 8, y), new Point(x + 4, y + 4) });
        }
    }
}

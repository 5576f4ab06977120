// Stand-in for DevExpress.XtraEditors.DropDownButton: a button whose arrow part (its right edge) drops down a popup menu; the rest of it clicks as a button.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraEditors
{
    public class DropDownButton : SimpleButton
    {
        private const int ArrowWidth = 16;

        public object DropDownControl { get; set; }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            var menu = DropDownControl as DXPopupMenu;
            if (menu != null && mevent.Button == MouseButtons.Left && mevent.X >= Width - ArrowWidth)
            {
                menu.ToContextMenuStrip().Show(this, new Point(0, Height));
                return;
            }
            base.OnMouseUp(mevent);
        }
    }
}

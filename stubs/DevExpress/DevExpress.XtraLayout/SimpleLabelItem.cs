// Stand-in for DevExpress.XtraLayout.SimpleLabelItem: a layout cell that shows only its text, as wide as that needs where the item on its right has the room.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class SimpleLabelItem : LayoutControlItem
    {
        /// <summary>
        /// An item narrower than its text and the distance to what follows takes that width from
        /// the item on its right in its row (a caption beside its value), even past its MaxSize.
        /// </summary>
        public override void EndInit()
        {
            var next = Parent?.Items.FirstOrDefault(i => i.Location.X == Location.X + Size.Width && LayoutControl.sameRow(i, this));
            int more = TextRenderer.MeasureText(Text ?? string.Empty, AppearanceItemCaption.Font ?? Control.DefaultFont).Width + TextToControlDistance - Size.Width;
            if (next == null || more <= 0 || more >= next.Size.Width) return;
            Size = new Size(Size.Width + more, Size.Height);
            next.Location = new Point(next.Location.X + more, next.Location.Y);
            next.Size = new Size(next.Size.Width - more, next.Size.Height);
        }
    }
}

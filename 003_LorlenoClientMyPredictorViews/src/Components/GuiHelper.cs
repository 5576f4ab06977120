/*
 * Static helpers for stacking one control below another and for closing every smart part in a
 * workspace.
 */
using Microsoft.Practices.CompositeUI.SmartParts;
using System.Drawing;
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Views.Components
{
    internal class GuiHelper
    {
        public static void SetControlLocationDpi(Control source, Control target)
        {
            var x = target.Location.X;
            // The target goes five pixels under the source's bottom edge and keeps its own X, so a
            // source at Y=10 with height 20 puts the target at Y=35.
            var y = source.Location.Y + source.Height + 5;
            target.Location = new Point(x, y);
        }

        public static void CleanWorkspace(IWorkspace space)
        {
            if (space == null) return;

            foreach (var o in space.SmartParts)
            {
                space.Close(o);
            }
        }
    }
}

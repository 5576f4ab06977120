// Stand-in for DevExpress.XtraBars.BarDockControl: the strip along one side of the form that holds the bars docked there.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarDockControl : Control
    {
        public BarManager Manager { get; internal set; }

        internal void FitToBars()
        {
            int size = 0;
            foreach (Control strip in Controls)
            {
                Bar bar = strip.Tag as Bar;
                if (bar != null ? !bar.Visible : !strip.Visible) continue;
                size += Dock == DockStyle.Left || Dock == DockStyle.Right ? strip.PreferredSize.Width : strip.PreferredSize.Height;
            }
            if (Dock == DockStyle.Left || Dock == DockStyle.Right) Width = size;
            else Height = size;
        }
    }
}

// Stand-in for DevExpress.XtraBars.BarManager: places its bars, when initialisation ends, in its four dock
// controls (added in the order top, bottom, left, right as the designer adds them), rows in DockRow order.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarManager : Component, ISupportInitialize
    {
        private static readonly DockStyle[] DockOrder = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
        private bool initialized;

        public BarManager()
        {
        }

        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarManagerCategory> Categories { get; } = new List<BarManagerCategory>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public object Images { get; set; }
        public bool DockingEnabled { get; set; } = true;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            // Only the first EndInit places bars here; DevExpress also shows bars added at run
            // time.
            if (initialized) return;
            initialized = true;
            for (int i = 0; i < DockControls.Count && i < DockOrder.Length; i++)
            {
                DockControls[i].Dock = DockOrder[i];
                DockControls[i].Manager = this;
            }
            foreach (BarItem item in Items) item.Manager = this;
            // A docked strip added later sits above the earlier ones, so the rows are added from the last.
            foreach (Bar bar in Bars.OrderByDescending(b => b.DockRow))
            {
                bar.Attach(this);
                BarDockControl dock = DockControlFor(bar.DockStyle);
                if (dock != null) dock.Controls.Add(bar.Strip);
            }
            LayoutDockControls();
        }

        private BarDockControl DockControlFor(BarDockStyle style)
        {
            // Floating, standalone and unset bars go to the top dock control here; DevExpress
            // floats such a bar or puts it in a StandaloneBarDockControl.
            DockStyle dock = style == BarDockStyle.Bottom ? DockStyle.Bottom
                : style == BarDockStyle.Left ? DockStyle.Left
                : style == BarDockStyle.Right ? DockStyle.Right
                : DockStyle.Top;
            return DockControls.FirstOrDefault(d => d.Dock == dock);
        }

        internal void LayoutDockControls()
        {
            if (!initialized) return;
            foreach (BarDockControl dock in DockControls) dock.FitToBars();
        }
    }
}

// Stand-in for DevExpress.XtraBars.Docking.DockPanel: a panel its DockManager shows floating in a tool window or docked to a side of the manager's form.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public class DockPanel : Panel
    {
        private DockingStyle _dock = DockingStyle.Float;
        private bool _visible;

        internal DockManager Manager { get; set; }
        internal Form FloatForm { get; set; }

        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; } = new Size(200, 200);
        public bool FloatVertical { get; set; }
        public Guid ID { get; set; } = Guid.NewGuid();
        public Size OriginalSize { get; set; }
        public int SavedIndex { get; set; }

        public new DockingStyle Dock
        {
            get { return _dock; }
            set
            {
                if (_dock == value) return;
                bool shown = _visible;
                if (shown) Visible = false;
                _dock = value;
                if (shown) Visible = true;
            }
        }

        public DockVisibility Visibility
        {
            get { return _visible ? DockVisibility.Visible : DockVisibility.Hidden; }
            // AutoHide counts as shown here and the panel stays open, where DevExpress would
            // collapse it to a tab at the form's edge.
            set { Visible = value != DockVisibility.Hidden; }
        }

        public new bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value) return;
                _visible = value;
                if (Manager == null) base.Visible = value;
                else if (value) Manager.ShowPanel(this);
                else Manager.HidePanel(this);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (FloatForm != null) FloatForm.Text = Text;
        }
    }
}

// Stand-in for DevExpress.XtraNavBar.NavBarControl in the navigation pane style: a caption of the active group on
// top, the active group's control container filling the pane, one button per visible group at the bottom.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar
{
    public class NavBarControl : Control, ISupportInitialize
    {
        private NavBarGroup activeGroup;
        private int updating;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            OptionsNavPane.Changed += (s, e) => RefreshGroups();
            BackColor = SystemColors.Window;
            Padding = new Padding(1);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public event NavBarGroupEventHandler ActiveGroupChanged;
        /// <summary>
        /// Never raised by this stub; DevExpress raises it before a collapsed pane shows its pop-up
        /// form.
        /// </summary>
        public event EventHandler<NavPaneMinimizedGroupFormShowingEventArgs> NavPaneMinimizedGroupFormShowing;

        public NavBarGroupCollection Groups { get; private set; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        /// <summary>
        /// Kept only: the bar always draws in navigation pane style, whereas DevExpress draws the
        /// style this View names.
        /// </summary>
        public BaseViewInfoRegistrator View { get; set; }
        public string ContentButtonHint { get; set; }

        public NavBarGroup ActiveGroup
        {
            get { return activeGroup; }
            set
            {
                if (activeGroup == value) return;
                activeGroup = value;
                RefreshGroups();
                if (value != null && ActiveGroupChanged != null) ActiveGroupChanged(this, new NavBarGroupEventArgs(value));
            }
        }

        public void BeginInit()
        {
            updating++;
        }

        public void EndInit()
        {
            updating--;
            RefreshGroups();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        internal void RefreshGroups()
        {
            if (updating > 0) return;
            NavBarGroup previous = activeGroup;
            if (activeGroup == null || !Groups.Contains(activeGroup) || !activeGroup.IsShown)
            {
                activeGroup = Groups.FirstOrDefault(g => g.IsShown);
            }
            SuspendLayout();
            Controls.Clear();
            bool expanded = OptionsNavPane.NavPaneState == NavPaneState.Expanded;
            if (activeGroup != null && expanded && activeGroup.ControlContainer != null)
            {
                activeGroup.ControlContainer.Dock = DockStyle.Fill;
                Controls.Add(activeGroup.ControlContainer);
            }
            foreach (NavBarGroup group in Groups.Where(g => g.IsShown))
            {
                NavBarGroup target = group;
                Button button = new Button { Text = expanded ? group.Caption : string.Empty, Dock = DockStyle.Bottom, Height = 32, FlatStyle = FlatStyle.Flat };
                button.Font = new Font(button.Font, group == activeGroup ? FontStyle.Bold : FontStyle.Regular);
                button.Click += (s, e) => ActiveGroup = target;
                Controls.Add(button);
            }
            if (activeGroup != null && expanded)
            {
                Controls.Add(new Label { Text = activeGroup.Caption, Dock = DockStyle.Top, Height = 28, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(Font, FontStyle.Bold) });
            }
            ResumeLayout();
            // A group made active here (the active one hidden or removed) is announced as the setter does.
            if (activeGroup != previous && activeGroup != null && ActiveGroupChanged != null) ActiveGroupChanged(this, new NavBarGroupEventArgs(activeGroup));
        }
    }
}

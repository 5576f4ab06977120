// Stand-in for DevExpress.XtraNavBar.NavBarGroup: a group of a nav bar with a caption and, in control-container
// style, a panel of controls.
using System.ComponentModel;

namespace DevExpress.XtraNavBar
{
    public class NavBarGroup : Component
    {
        private string caption;
        private bool visible = true;
        private bool navigationPaneVisible = true;
        private NavBarGroupControlContainer controlContainer;

        public NavBarGroup()
        {
        }

        public NavBarGroup(string caption)
        {
            this.caption = caption;
        }

        public NavBarControl NavBar { get; internal set; }
        /// <summary>
        /// Kept only: the ControlContainer shows whatever this is, whereas DevExpress shows it only
        /// for the ControlContainer style.
        /// </summary>
        public NavBarGroupStyle GroupStyle { get; set; }
        public bool Expanded { get; set; } = true;
        public string Name { get; set; }
        public object Tag { get; set; }

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changed(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        /// <summary>Whether the group has its button in the navigation pane.</summary>
        public bool NavigationPaneVisible
        {
            get { return navigationPaneVisible; }
            set { navigationPaneVisible = value; Changed(); }
        }

        public NavBarGroupControlContainer ControlContainer
        {
            get { return controlContainer; }
            set { controlContainer = value; Changed(); }
        }

        internal bool IsShown
        {
            get { return visible && navigationPaneVisible; }
        }

        private void Changed()
        {
            if (NavBar != null) NavBar.RefreshGroups();
        }
    }
}

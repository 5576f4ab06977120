// Stand-in for DevExpress.XtraNavBar.NavPaneOptions: settings of the navigation pane view.
using System;

namespace DevExpress.XtraNavBar
{
    public class NavPaneOptions
    {
        private NavPaneState navPaneState;

        internal event EventHandler Changed;

        /// <summary>
        /// Kept only; in DevExpress these change the pane.
        /// </summary>
        public bool ShowOverflowPanel { get; set; } = true;
        public bool ShowSplitter { get; set; } = true;
        public int ExpandedWidth { get; set; }

        public NavPaneState NavPaneState
        {
            get { return navPaneState; }
            set
            {
                navPaneState = value;
                if (Changed != null) Changed(this, EventArgs.Empty);
            }
        }
    }
}

// Stand-in for DevExpress.XtraNavBar.NavPaneMinimizedGroupFormShowingEventArgs: the pop-up form a collapsed
// navigation pane is about to show.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public class NavPaneMinimizedGroupFormShowingEventArgs : EventArgs
    {
        public NavPaneMinimizedGroupFormShowingEventArgs(Form navPaneForm)
        {
            NavPaneForm = navPaneForm;
        }

        public Form NavPaneForm { get; private set; }
    }
}

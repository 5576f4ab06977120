// Stand-in for CABDevExpress.Workspaces.XtraNavBarWorkspace: a nav bar whose groups show smart parts; showing a
// smart part puts it in a new control-container group captioned with its Text and makes that group active.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace CABDevExpress.Workspaces
{
    public class XtraNavBarWorkspace : NavBarControl, IWorkspace
    {
        private readonly Dictionary<Control, NavBarGroup> smartParts = new Dictionary<Control, NavBarGroup>();

        public ReadOnlyCollection<object> SmartParts
        {
            get { return new ReadOnlyCollection<object>(smartParts.Keys.Cast<object>().ToList()); }
        }

        public object ActiveSmartPart
        {
            get { return smartParts.FirstOrDefault(p => p.Value == ActiveGroup).Key; }
        }

        /// <summary>
        /// No SmartPartActivated or SmartPartClosing event is raised here, unlike CAB workspaces,
        /// which raise both.
        /// </summary>
        public void Show(object smartPart)
        {
            Control control = (Control)smartPart;
            NavBarGroup group;
            if (!smartParts.TryGetValue(control, out group))
            {
                group = new NavBarGroup(control.Text) { GroupStyle = NavBarGroupStyle.ControlContainer, ControlContainer = new NavBarGroupControlContainer() };
                control.Dock = DockStyle.Fill;
                group.ControlContainer.Controls.Add(control);
                smartParts.Add(control, group);
                Groups.Add(group);
            }
            group.Visible = true;
            ActiveGroup = group;
        }

        public void Activate(object smartPart)
        {
            Show(smartPart);
        }

        public void Hide(object smartPart)
        {
            NavBarGroup group;
            if (smartParts.TryGetValue((Control)smartPart, out group)) group.Visible = false;
        }

        public void Close(object smartPart)
        {
            NavBarGroup group;
            if (!smartParts.TryGetValue((Control)smartPart, out group)) return;
            smartParts.Remove((Control)smartPart);
            Groups.Remove(group);
        }
    }
}

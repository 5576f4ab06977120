// Stand-in for Microsoft.Practices.CompositeUI.WinForms.DeckWorkspace: shows smart part controls stacked like a
// deck of cards, filling the workspace, the last shown on top.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace Microsoft.Practices.CompositeUI.WinForms
{
    /// <summary>
    /// Unlike CAB's DeckWorkspace, this stub raises no SmartPartActivated or SmartPartClosing
    /// events and has no Show overload that takes smart part info.
    /// </summary>
    public class DeckWorkspace : Control, IWorkspace
    {
        private readonly List<Control> smartParts = new List<Control>();

        public ReadOnlyCollection<object> SmartParts
        {
            get { return new ReadOnlyCollection<object>(smartParts.Cast<object>().ToList()); }
        }

        public object ActiveSmartPart
        {
            get { return smartParts.LastOrDefault(); }
        }

        public void Show(object smartPart)
        {
            Control control = (Control)smartPart;
            if (!smartParts.Contains(control))
            {
                control.Dock = DockStyle.Fill;
                Controls.Add(control);
            }
            else
            {
                smartParts.Remove(control);
            }
            smartParts.Add(control);
            control.Show();
            control.BringToFront();
        }

        public void Activate(object smartPart)
        {
            Show(smartPart);
        }

        public void Hide(object smartPart)
        {
            Control control = (Control)smartPart;
            if (!smartParts.Remove(control)) return;
            smartParts.Insert(0, control);
            control.SendToBack();
        }

        public void Close(object smartPart)
        {
            Control control = (Control)smartPart;
            if (!smartParts.Remove(control)) return;
            Controls.Remove(control);
        }
    }
}

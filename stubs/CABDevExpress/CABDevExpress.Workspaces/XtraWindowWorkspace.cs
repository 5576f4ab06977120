// Stand-in for CABDevExpress.Workspaces.XtraWindowWorkspace: shows each smart part in its own window owned by
// the given form; closing the window or the smart part ends it.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Practices.CompositeUI.SmartParts;

namespace CABDevExpress.Workspaces
{
    public class XtraWindowWorkspace : IWorkspace
    {
        private readonly Form owner;
        private readonly Dictionary<Control, Form> windows = new Dictionary<Control, Form>();

        public XtraWindowWorkspace()
            : this(null)
        {
        }

        public XtraWindowWorkspace(Form owner)
        {
            this.owner = owner;
        }

        public ReadOnlyCollection<object> SmartParts
        {
            get { return new ReadOnlyCollection<object>(windows.Keys.Cast<object>().ToList()); }
        }

        public object ActiveSmartPart
        {
            get { return windows.FirstOrDefault(p => p.Value == Form.ActiveForm).Key; }
        }

        /// <summary>
        /// No SmartPartActivated or SmartPartClosing event is raised here, unlike CAB workspaces,
        /// so closing a window or smart part can't be cancelled.
        /// </summary>
        public void Show(object smartPart)
        {
            Control control = (Control)smartPart;
            Form window;
            if (!windows.TryGetValue(control, out window))
            {
                window = new XtraForm { Text = control.Text, ClientSize = control.Size, StartPosition = FormStartPosition.CenterParent };
                control.Dock = DockStyle.Fill;
                window.Controls.Add(control);
                window.FormClosed += (s, e) =>
                {
                    window.Controls.Remove(control);
                    windows.Remove(control);
                };
                windows.Add(control, window);
            }
            if (!window.Visible) window.Show(owner);
            window.Activate();
        }

        public void Activate(object smartPart)
        {
            Show(smartPart);
        }

        public void Hide(object smartPart)
        {
            Form window;
            if (windows.TryGetValue((Control)smartPart, out window)) window.Hide();
        }

        public void Close(object smartPart)
        {
            Form window;
            if (windows.TryGetValue((Control)smartPart, out window)) window.Close();
        }
    }
}

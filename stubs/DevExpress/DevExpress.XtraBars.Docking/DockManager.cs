// Stand-in for DevExpress.XtraBars.Docking.DockManager: keeps the dock panels of a form, shows each floating (in a tool window) or docked to a side of the form, and saves/restores their layout as XML.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.XtraBars.Docking
{
    public class DockManager : Component, ISupportInitialize
    {
        internal readonly List<DockPanel> _panels = new List<DockPanel>();

        public DockManager()
        {
            HiddenPanels = new HiddenPanelCollection(this);
        }

        public DockManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public ContainerControl Form { get; set; }
        public HiddenPanelCollection HiddenPanels { get; }
        public StringCollection TopZIndexControls { get; } = new StringCollection();
        public IList<DockPanel> Panels => _panels;

        public event DockPanelEventHandler ClosedPanel;
        public event EndDockingEventHandler EndDocking;
        public event EndSizingEventHandler EndSizing;

        /// <summary>
        /// These four do nothing here, so changes made between them take effect at once rather than
        /// when the update ends, as in DevExpress.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }

        internal void ShowPanel(DockPanel panel)
        {
            if (panel.Dock == DockingStyle.Float)
            {
                var form = new Form
                {
                    FormBorderStyle = FormBorderStyle.SizableToolWindow,
                    ShowInTaskbar = false,
                    StartPosition = FormStartPosition.Manual,
                    Location = panel.FloatLocation,
                    ClientSize = panel.FloatSize,
                    Text = panel.Text
                };
                panel.FloatForm = form;
                panel.Parent = form;
                ((Control)panel).Dock = DockStyle.Fill;
                form.FormClosing += (s, e) =>
                {
                    if (e.CloseReason != CloseReason.UserClosing) return;
                    e.Cancel = true;
                    // Hiding disposes the form, so it waits until the form's own closing has returned.
                    form.BeginInvoke((MethodInvoker)(() =>
                    {
                        panel.Visible = false;
                        ClosedPanel?.Invoke(this, new DockPanelEventArgs(panel));
                    }));
                };
                form.ResizeEnd += (s, e) =>
                {
                    panel.FloatSize = form.ClientSize;
                    EndSizing?.Invoke(this, new EndSizingEventArgs(panel));
                };
                form.Show(Form?.FindForm());
            }
            else
            {
                ((Control)panel).Dock = ToDockStyle(panel.Dock);
                panel.Parent = Form;
                panel.BringToFront();
                EndDocking?.Invoke(this, new EndDockingEventArgs(panel));
            }
            ((Control)panel).Visible = true;
        }

        internal void HidePanel(DockPanel panel)
        {
            if (panel.FloatForm != null)
            {
                panel.FloatLocation = panel.FloatForm.Location;
                panel.FloatSize = panel.FloatForm.ClientSize;
                panel.Parent = null;
                panel.FloatForm.Dispose();
                panel.FloatForm = null;
            }
            else
            {
                panel.Parent = null;
            }
        }

        private static DockStyle ToDockStyle(DockingStyle style)
        {
            switch (style)
            {
                case DockingStyle.Top: return DockStyle.Top;
                case DockingStyle.Bottom: return DockStyle.Bottom;
                case DockingStyle.Left: return DockStyle.Left;
                case DockingStyle.Right: return DockStyle.Right;
                default: return DockStyle.Fill;
            }
        }

        public void SaveLayoutToXml(string fileName)
        {
            var dir = System.IO.Path.GetDirectoryName(fileName);
            if (!string.IsNullOrEmpty(dir)) System.IO.Directory.CreateDirectory(dir);
            // This writes a small format of one Panel element per panel, not the layout XML that
            // DevExpress writes and reads.
            new XElement("DockLayout", _panels.Select(p => new XElement("Panel",
                new XAttribute("ID", p.ID), new XAttribute("Dock", p.Dock), new XAttribute("Visible", p.Visible),
                new XAttribute("Width", p.Width), new XAttribute("Height", p.Height),
                new XAttribute("FloatX", p.FloatLocation.X), new XAttribute("FloatY", p.FloatLocation.Y),
                new XAttribute("FloatWidth", p.FloatSize.Width), new XAttribute("FloatHeight", p.FloatSize.Height))))
                .Save(fileName);
        }

        public void RestoreFromXml(string fileName)
        {
            foreach (var element in XElement.Load(fileName).Elements("Panel"))
            {
                var panel = _panels.FirstOrDefault(p => p.ID == Guid.Parse((string)element.Attribute("ID")));
                if (panel == null) continue;
                panel.Visible = false;
                panel.Dock = (DockingStyle)Enum.Parse(typeof(DockingStyle), (string)element.Attribute("Dock"));
                panel.Width = (int)element.Attribute("Width");
                panel.Height = (int)element.Attribute("Height");
                panel.FloatLocation = new System.Drawing.Point((int)element.Attribute("FloatX"), (int)element.Attribute("FloatY"));
                panel.FloatSize = new System.Drawing.Size((int)element.Attribute("FloatWidth"), (int)element.Attribute("FloatHeight"));
                panel.Visible = (bool)element.Attribute("Visible");
            }
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Common.Settings;

namespace Lorleno.Client.MyPredictor.Views.Preference
{
    /// <summary>
    /// The preference pages, one tab each in the order given. The pages write to the settings as they
    /// are edited; Save stores them and tells what only takes effect after a restart, Reload drops
    /// what was not saved.
    /// </summary>
    public class PreferenceControl : UserControl
    {
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly List<KeyValuePair<int, IPagePreference>> _pages = new List<KeyValuePair<int, IPagePreference>>();

        public PreferenceControl()
        {
            Controls.Add(_tabs);
        }

        public void AddPage(Control page, int order, int imageIndex)
        {
            _pages.Add(new KeyValuePair<int, IPagePreference>(order, (IPagePreference)page));
            _tabs.TabPages.Clear();
            foreach (IPagePreference each in _pages.OrderBy(p => p.Key).Select(p => p.Value))
            {
                TabPage tab = new TabPage(each.PageName) { ImageIndex = imageIndex };
                Control control = (Control)each;
                control.Dock = DockStyle.Fill;
                tab.Controls.Add(control);
                _tabs.TabPages.Add(tab);
            }
        }

        public bool IsValid()
        {
            return _pages.All(p => p.Value.IsValid());
        }

        public void Save()
        {
            string[] warnings = _pages.SelectMany(p => p.Value.GetWarnings()).ToArray();
            Configurations.Instance.Save();
            foreach (var page in _pages)
            {
                page.Value.AfterSaved();
            }
            if (warnings.Length > 0)
            {
                MessageBox.Show(this, string.Join("\n", warnings), "Preference", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public void Reload()
        {
            Configurations.Instance.Reload();
        }
    }
}

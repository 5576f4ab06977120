/*
 * Preference page with a single check box bound to the update model's IsCheckUpdate flag. It
 * starts from the stored value, writes each change back at once, and reports no warnings, is
 * always valid and does nothing after a save.
 */
using System;
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Views.Preference
{
    /// <summary>
    /// Update preference: whether the start looks for a newer version.
    /// </summary>
    public class PageUpdate : UserControl, IPagePreference
    {
        /// <summary>
        /// Fixed id, distinct from the other preference pages' ids.
        /// </summary>
        private static readonly Guid Id = new Guid("5d0c7a52-3f41-4f0e-9a43-2b1f0c6e7a03");
        private readonly PageUpdateModel _model = new PageUpdateModel();

        public PageUpdate()
        {
            CheckBox check = new CheckBox { AutoSize = true, Location = new System.Drawing.Point(12, 15), Text = "Check for updates at start", Checked = _model.IsCheckUpdate };
            check.CheckedChanged += (s, e) => _model.IsCheckUpdate = check.Checked;
            Controls.Add(check);
        }

        public string PageName { get { return "Update"; } }
        public Guid PageId { get { return Id; } }
        public string[] GetWarnings() { return new string[0]; }
        public bool IsValid() { return true; }
        public void AfterSaved() { }
    }
}

/*
 * A small form that names and saves the pivot grid's full layout. The name box starts with the
 * profile name it is given. Clicking Save checks the name: an invalid name keeps the form open. A
 * valid name writes the layout to a file of that name in the pivot profile folder and records the
 * path in SavedPath.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using Lorleno.Common.Component.Profile;

namespace Lorleno.Client.MyPredictor.Report.AnalysisReport.SubReports
{
    /// <summary>
    /// Offers to keep the custom pivot report's layout as a named profile in the pivot profile
    /// folder; the name starts as the profile the report was opened with.
    /// </summary>
    public class SaveProfileDialog : XtraForm
    {
        private readonly PivotGridControl _view;
        private readonly TextBox _name;

        public SaveProfileDialog(PivotGridControl view, string profileName)
        {
            _view = view;
            Text = "Save Pivot Profile";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(360, 90);

            var label = new Label { Text = "Save the layout as profile:", Left = 10, Top = 12, Width = 340 };
            // A null profile name starts the box empty.
            _name = new TextBox { Text = profileName ?? string.Empty, Left = 10, Top = 32, Width = 340 };
            // The buttons carry DialogResult values, so clicking one closes the form when it is
            // shown with ShowDialog; save_Click can still stop Save from closing it.
            var save = new Button { Text = "Save", DialogResult = DialogResult.OK, Left = 194, Top = 60 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 275, Top = 60 };
            save.Click += save_Click;
            Controls.AddRange(new Control[] { label, _name, save, cancel });
            AcceptButton = save;
            CancelButton = cancel;
        }

        /// <summary>
        /// The file the layout was written to, or null while nothing is saved.
        /// </summary>
        public string SavedPath { get; private set; }

        private void save_Click(object sender, EventArgs e)
        {
            var name = _name.Text.Trim();
            // An empty name, or one containing a character not allowed in a file name, is refused.
            // The trimmed name becomes the whole file name, with no extension added.
            if (name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                // The Save button has already set the form's DialogResult to OK when this handler
                // runs; resetting it to None keeps the dialog open so the name can be corrected.
                DialogResult = DialogResult.None;
                return;
            }
            // CreateDirectory does nothing if the folder already exists, so the write below always
            // has a folder to write into.
            Directory.CreateDirectory(ProfileConstants.PredictorPivotProfileDirectory);
            SavedPath = Path.Combine(ProfileConstants.PredictorPivotProfileDirectory, name);
            // FileMode.Create overwrites an existing profile of the same name without asking.
            using (var stream = new FileStream(SavedPath, FileMode.Create, FileAccess.Write))
            {
                _view.SaveLayoutToStream(stream, OptionsLayoutBase.FullLayout);
            }
        }
    }
}

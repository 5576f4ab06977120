using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;

namespace Lorleno.Common.Component.Profile
{
    /// <summary>
    /// Asks whether to keep the layout of a pivot table as a profile, under the name given (the
    /// current profile's by default), in the pivot profile folder.
    /// </summary>
    public class SaveProfileDialog : Form
    {
        private readonly PivotGridControl _view;
        private readonly TextBox _name = new TextBox { Dock = DockStyle.Top };

        public SaveProfileDialog(PivotGridControl view, string profileName)
        {
            _view = view;
            Text = "Save Profile";
            Width = 360;
            Height = 140;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            _name.Text = profileName ?? string.Empty;

            var save = new Button { Text = "Save", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(save);
            Controls.Add(_name);
            Controls.Add(new Label { Text = "Profile name", Dock = DockStyle.Top });
            Controls.Add(buttons);
            AcceptButton = save;
            CancelButton = cancel;
            save.Click += (s, e) => Save();
        }

        public string ProfileName => _name.Text.Trim();

        private void Save()
        {
            if (ProfileName.Length == 0 || ProfileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                DialogResult = DialogResult.None;
                GlobalMessageBox.Show("Please enter a valid profile name.");
                return;
            }
            try
            {
                Directory.CreateDirectory(ProfileConstants.PredictorPivotProfileDirectory);
                using (Stream stream = new FileStream(Path.Combine(ProfileConstants.PredictorPivotProfileDirectory, ProfileName), FileMode.Create, FileAccess.Write))
                {
                    _view.SaveLayoutToStream(stream);
                }
            }
            catch (Exception ex)
            {
                DialogResult = DialogResult.None;
                GlobalMessageBox.Show("Fail to save the profile", ex);
            }
        }
    }
}

/*
 * Builds a general preference page in code: a drop-down of OciBandingType names, a year count, and
 * two check boxes, each bound to one PageGeneralModel. Controls take their start values from the
 * model and write every change back at once. The page reports no warnings, is always valid and
 * does nothing after a save.
 */
using System;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Common.Settings;

namespace Lorleno.Client.MyPredictor.Views.Preference
{
    /// <summary>
    /// General preferences: condition banding, analysis years of a new strategy, the prediction check
    /// and the report cache.
    /// </summary>
    public class PageGeneral : UserControl, IPagePreference
    {
        private static readonly Guid Id = new Guid("5d0c7a52-3f41-4f0e-9a43-2b1f0c6e7a01");
        private readonly PageGeneralModel _model = new PageGeneralModel();

        public PageGeneral()
        {
            ComboBox banding = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(200, 12), Width = 150 };
            // Enum.GetNames lists names by underlying value, and the selected position is what is
            // stored as the model's OciBanding.
            banding.Items.AddRange(Enum.GetNames(typeof(OciBandingType)));
            banding.SelectedIndex = _model.OciBanding;
            // Hooked after the initial SelectedIndex is set, so loading does not write back to the
            // model.
            banding.SelectedIndexChanged += (s, e) => _model.OciBanding = banding.SelectedIndex;

            NumericUpDown years = new NumericUpDown { Minimum = 1, Maximum = 200, Location = new System.Drawing.Point(200, 42), Width = 80 };
            // NumericUpDown rejects a Value outside Minimum..Maximum, so the stored year count is
            // clamped first: a stored 0 shows as 1 and a stored 250 as 200. The clamped value
            // reaches the model only once the user changes the box.
            years.Value = Math.Max(years.Minimum, Math.Min(years.Maximum, _model.SimulationYear));
            // The box has no decimal places, so the int cast keeps the whole number shown.
            years.ValueChanged += (s, e) => _model.SimulationYear = (int)years.Value;

            CheckBox check = new CheckBox { AutoSize = true, Location = new System.Drawing.Point(12, 76), Text = "Check predictions when simulating", Checked = _model.PredictionCheckSimulation };
            check.CheckedChanged += (s, e) => _model.PredictionCheckSimulation = check.Checked;
            CheckBox cache = new CheckBox { AutoSize = true, Location = new System.Drawing.Point(12, 102), Text = "Enable report cache", Checked = _model.EnalbeReportCache };
            cache.CheckedChanged += (s, e) => _model.EnalbeReportCache = cache.Checked;

            Controls.AddRange(new Control[]
            {
                new Label { AutoSize = true, Location = new System.Drawing.Point(12, 15), Text = "OCI banding:" }, banding,
                new Label { AutoSize = true, Location = new System.Drawing.Point(12, 45), Text = "Default simulation years:" }, years,
                check, cache
            });
        }

        public string PageName { get { return "General"; } }
        public Guid PageId { get { return Id; } }
        /// <summary>
        /// This page adds nothing to the warnings collected on save.
        /// </summary>
        public string[] GetWarnings() { return new string[0]; }
        public bool IsValid() { return true; }
        public void AfterSaved() { }
    }
}

/*
 * Builds its controls in code in a two-column grid, and every editable input feeds the same
 * handler, which raises the public event. The _loading flag silences that handler while the
 * control sets values itself. A bulk load therefore raises one event at the end, and setting the
 * asset value raises none. The read-only properties give the current values for listeners to read
 * when the event fires.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Lorleno.Common.Component.ReportUserInputs
{
    /// <summary>
    /// The inputs of a benefit cost report: how the asset value is found (typed in or imported),
    /// the total asset value, the backlog threshold, the service it applies to and whether
    /// inflation is applied. Any change raises RVThresholdServiceInputChanged.
    /// </summary>
    public class RVThresholdServiceInputs : UserControl
    {
        /// <summary>
        /// Only this radio button's CheckedChanged is handled. The two buttons share a container,
        /// so a switch either way toggles this one and raises one event, not two.
        /// </summary>
        private readonly RadioButton _userInput = new RadioButton { Text = "Total asset value", Checked = true, AutoSize = true };
        private readonly RadioButton _importValue = new RadioButton { Text = "Imported asset values", AutoSize = true };
        /// <summary>
        /// The minimum stays at NumericUpDown's default of 0.
        /// </summary>
        private readonly NumericUpDown _rvValue = new NumericUpDown { Maximum = decimal.MaxValue, DecimalPlaces = 2, ThousandsSeparator = true };
        /// <summary>
        /// Threshold is a whole number from 0 to 100.
        /// </summary>
        private readonly NumericUpDown _threshold = new NumericUpDown { Maximum = 100 };
        private readonly ComboBox _service = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckBox _inflation = new CheckBox { Text = "Apply inflation", AutoSize = true };
        private bool _loading;

        public event EventHandler RVThresholdServiceInputChanged;

        public RVThresholdServiceInputs()
        {
            var panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            panel.Controls.Add(_userInput, 0, 0);
            panel.Controls.Add(_importValue, 1, 0);
            panel.Controls.Add(new Label { Text = "Asset value", AutoSize = true }, 0, 1);
            panel.Controls.Add(_rvValue, 1, 1);
            panel.Controls.Add(new Label { Text = "Threshold", AutoSize = true }, 0, 2);
            panel.Controls.Add(_threshold, 1, 2);
            panel.Controls.Add(new Label { Text = "Service", AutoSize = true }, 0, 3);
            panel.Controls.Add(_service, 1, 3);
            panel.Controls.Add(_inflation, 0, 4);
            Controls.Add(panel);

            _userInput.CheckedChanged += OnInputChanged;
            _rvValue.ValueChanged += OnInputChanged;
            _threshold.ValueChanged += OnInputChanged;
            _service.SelectedIndexChanged += OnInputChanged;
            _inflation.CheckedChanged += OnInputChanged;
        }

        /// <summary>
        /// Read from _importValue alone, so the two radio buttons must stay mutually exclusive.
        /// </summary>
        public AssetValueInputMethod AssetValueMethod =>
            _importValue.Checked ? AssetValueInputMethod.ImportValue : AssetValueInputMethod.UserInput;

        public double RVValue => (double)_rvValue.Value;
        public int SelectedThreshold => (int)_threshold.Value;
        /// <summary>
        /// Null when nothing is selected, for example after an empty service list was loaded.
        /// </summary>
        public string SelectedService => _service.SelectedItem as string;
        public bool WithInflation => _inflation.Checked;

        /// <summary>
        /// Fills the inputs and raises one change for the whole set.
        /// </summary>
        public void SetDefaultValue(int threshold, AssetValueInputMethod method, List<string> services, string defaultService)
        {
            _loading = true;
            // Clamped first because NumericUpDown throws for a value outside its range: 150
            // becomes 100 and -5 becomes 0.
            _threshold.Value = Math.Max(_threshold.Minimum, Math.Min(_threshold.Maximum, threshold));
            _importValue.Checked = method == AssetValueInputMethod.ImportValue;
            // Set explicitly because unchecking a radio button in code does not check the other
            // one.
            _userInput.Checked = !_importValue.Checked;
            _service.Items.Clear();
            foreach (var service in services) _service.Items.Add(service);
            var index = services.IndexOf(defaultService);
            // Falls back to the first service when the default is missing, and to no selection
            // when the list is empty. For example, services A and B with default C selects A.
            _service.SelectedIndex = index >= 0 ? index : (services.Count > 0 ? 0 : -1);
            _loading = false;
            // Raised even when no value changed, so listeners always refresh after a load.
            OnInputChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Sets the asset value when apply is true, without raising a change.
        /// </summary>
        public void SetAssetValue(bool apply, double value)
        {
            if (!apply) return;
            _loading = true;
            // The decimal cast and the Value setter throw for a value outside 0 to
            // decimal.MaxValue.
            _rvValue.Value = (decimal)value;
            _loading = false;
        }

        public void ChangeAssetValueEditable(bool editable)
        {
            _rvValue.Enabled = editable;
        }

        private void OnInputChanged(object sender, EventArgs e)
        {
            if (_loading) return;
            RVThresholdServiceInputChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

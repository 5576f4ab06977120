using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.Wizard
{
    /// <summary>
    /// Chooses to start the optimisation from a new preset or from one of the saved presets.
    /// </summary>
    public partial class Preset : UserControl
    {
        public Preset()
        {
            InitializeComponent();
        }

        public IEnumerable<IPresetData> BindingSource_Presets
        {
            set
            {
                gridControl_Presets.DataSource = value == null ? null : value.ToList();
                radioButton_Existing.Enabled = gridControl_Presets.Rows.Count > 0;
            }
        }

        public PresetType GetPresetType
        {
            get { return radioButton_Existing.Checked ? PresetType.EXISTING : PresetType.NEW; }
        }

        /// <summary>
        /// The preset of the current row, or null when there is none.
        /// </summary>
        public IPresetData GetSelectedPreset
        {
            get { return gridControl_Presets.CurrentRow == null ? null : gridControl_Presets.CurrentRow.DataBoundItem as IPresetData; }
        }

        private void radioButton_Existing_CheckedChanged(object sender, System.EventArgs e)
        {
            gridControl_Presets.Enabled = radioButton_Existing.Checked;
        }
    }
}

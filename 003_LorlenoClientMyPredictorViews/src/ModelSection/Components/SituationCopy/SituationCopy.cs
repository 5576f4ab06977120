/*
 * Lets the user pick the treatment to copy to, and writes the choice into the SituationCopyModel
 * held in SectionData. doLoadData fills the combo from the model's Treatments and selects the
 * first one. That selection fires the handler set in the constructor, so the model holds the first
 * treatment until the user picks another.
 */
using System.Linq;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.SituationCopy
{
    /// <summary>
    /// Picks the treatment a trigger situation is copied to; the first treatment is picked until
    /// another is chosen.
    /// </summary>
    public partial class SituationCopy : BaseUserControl
    {
        public SituationCopy()
        {
            InitializeComponent();
            // The as cast gives null when the selected item is not a TreatmentRecord, so
            // SelectedTreatement may become null.
            comboBoxEditTreatment.SelectedIndexChanged += (s, e) => DataStore.SelectedTreatement = comboBoxEditTreatment.SelectedItem as TreatmentRecord;
        }

        public SituationCopyModel DataStore
        {
            get { return (SituationCopyModel)SectionData; }
        }

        protected override void doLoadData()
        {
            // A null or empty AdditionalText gives just "Copy to:"; otherwise the text goes
            // between "Copy" and "to:".
            labelControlSituation.Text = string.IsNullOrEmpty(DataStore.AdditionalText) ? "Copy to:" : "Copy " + DataStore.AdditionalText + " to:";
            comboBoxEditTreatment.Properties.Items.Clear();
            comboBoxEditTreatment.Properties.Items.AddRange(DataStore.Treatments.Cast<object>().ToArray());
            comboBoxEditTreatment.DisplayMember = "TreatmentName";
            // With no treatments nothing is selected, so this load does not set
            // SelectedTreatement.
            if (comboBoxEditTreatment.Properties.Items.Count > 0)
                comboBoxEditTreatment.SelectedIndex = 0;
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.DataMappingPage
{
    /// <summary>
    /// The mapping data object's check of the whole source against the mapped columns.
    /// </summary>
    public delegate bool FeedbackValidation(ref List<string> feedbacks);

    /// <summary>
    /// Binds the rule mapping pages' combos to the mapping data object: each combo's Tag names the
    /// data object's column property (and its validation rule set) that it maps.
    /// </summary>
    public static class RuleMappingBinder
    {
        public static void Load(BaseBusinessObject dataStore, IEnumerable<string> columnNames, IEnumerable<ComboBoxEdit> combos)
        {
            foreach (var combo in combos)
            {
                combo.Properties.Items.Clear();
                combo.Properties.Items.Add(string.Empty);
                foreach (var name in columnNames)
                    combo.Properties.Items.Add(name);
                combo.EditValue = dataStore.GetType().GetProperty((string)combo.Tag).GetValue(dataStore, null);
            }
        }

        /// <summary>
        /// Writes the chosen columns to the data object, then reports each empty required mapping
        /// and, when all are set, each feedback of the data object's check of the source.
        /// </summary>
        public static ValidateResult Validate(BaseBusinessObject dataStore, FeedbackValidation extraValidation, IEnumerable<ComboBoxEdit> combos, string source)
        {
            var result = new ValidateResult();
            foreach (var combo in combos)
            {
                dataStore.GetType().GetProperty((string)combo.Tag).SetValue(dataStore, combo.Text, null);
            }
            foreach (var combo in combos)
            {
                var message = dataStore[(string)combo.Tag];
                if (!string.IsNullOrEmpty(message))
                    result.NestedValidateResults.Add(new ValidateResult { Message = combo.Tag + ": " + message, Source = source });
            }
            if (!result.IsValid) return result;

            var feedbacks = new List<string>();
            if (!extraValidation(ref feedbacks))
            {
                GlobalMessageBox.Show("The source data does not match the mapping.", feedbacks);
                foreach (var feedback in feedbacks.DefaultIfEmpty("The source data does not match the mapping."))
                    result.NestedValidateResults.Add(new ValidateResult { Message = feedback, Source = source });
            }
            return result;
        }
    }
}

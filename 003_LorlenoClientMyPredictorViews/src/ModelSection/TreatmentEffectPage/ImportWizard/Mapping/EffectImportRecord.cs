using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard.Mapping
{
    /// <summary>
    /// Represents what is being imported about a particular treatment
    /// </summary>
    public class EffectImportRecord
    {
        /// <summary>
        /// All lists and both variation records start non-null so validators can add without
        /// checks.
        /// </summary>
        public EffectImportRecord(string treatmentName)
        {
            TreatmentName = treatmentName;

            ServiceEffectRecords = new List<ServiceEffectRecord>();
            TFilterPostEffectRecords = new List<TFilterPostEffectRecord>();
            ServicePostEffectRecords = new List<ServicePostEffectRecord>();

            // HasUpdate false means the variation is left unchanged on apply.
            PostLCV = new VariationRecord(false, null);
            PostUCV = new VariationRecord(false, null);
        }

        public string TreatmentName { get; set; }

        /// <summary>
        /// use Name (servicecode to match current model)
        /// </summary>
        public List<ServiceEffectRecord> ServiceEffectRecords { get; set; }

        /// <summary>
        /// use Name (treatmentFilter availables to match current model)
        /// </summary>
        public List<TFilterPostEffectRecord> TFilterPostEffectRecords { get; set; }

        /// <summary>
        /// use Name (servicecode to match current model)
        /// </summary>
        public List<ServicePostEffectRecord> ServicePostEffectRecords { get; set; }

        /// <summary>
        /// HasUpdate true with a null NewVariation sets the treatment's variation to null.
        /// </summary>
        public VariationRecord PostLCV { get; set; }

        public VariationRecord PostUCV { get; set; }
    }
}

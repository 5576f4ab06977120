/*
 * Extends the base import model with an editable, bindable list of the treatment records that the
 * import wizard works against.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard
{
    public class TreatmentCriteriaImportWizardModel : TreatmentTriggerImportBaseModel
    {
        private BindingList<TreatmentRecord> _treatmentRecords;

        public TreatmentCriteriaImportWizardModel(DataSet dataset, IEnumerable<TreatmentRecord> treatmentRecords)
            : base(dataset)
        {
            // If treatmentRecords is null, TreatmentRecords stays null instead of becoming empty.
            // Otherwise the records are copied into a new List first, so adding or removing items
            // through the BindingList does not change the caller's collection.
            if (treatmentRecords != null)
            {
                _treatmentRecords = new BindingList<TreatmentRecord>(new List<TreatmentRecord>(treatmentRecords));
            }
        }

        public BindingList<TreatmentRecord> TreatmentRecords
        {
            get { return _treatmentRecords; }
        }
    }
}

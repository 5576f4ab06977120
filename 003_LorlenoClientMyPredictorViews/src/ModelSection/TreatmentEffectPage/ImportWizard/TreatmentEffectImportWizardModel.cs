/*
 * Holds the state shared by the treatment effect import wizard pages: the imported data set
 * (passed to the base model), the existing treatment records, and the mapping model that the
 * mapping step creates.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard.Mapping;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard
{
    public class TreatmentEffectImportWizardModel : TreatmentTriggerImportBaseModel
    {
        public TreatmentEffectImportWizardModel(DataSet dataset, IEnumerable<ITreatmentRecord> treatmentRecords)
            : base(dataset)
        {
            // When treatmentRecords is null the field stays null, so TreatmentRecords returns
            // null. Otherwise the records are placed in a new list.
            if (treatmentRecords != null)
            {
                _treatmentRecords = new BindingList<ITreatmentRecord>(treatmentRecords.ToList());
            }
        }

        private BindingList<ITreatmentRecord> _treatmentRecords;
        public BindingList<ITreatmentRecord> TreatmentRecords
        {
            get { return _treatmentRecords; }            
        }

        public TreatmentEffectMappingModel MappingModel
        {
            get; set;
        }
    }
}

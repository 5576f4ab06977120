/*
 * Holds the DataSet and the Overwrite flag that a treatment import wizard reads and fills. The
 * DataSet can be replaced after construction.
 */
using System.Data;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard
{
    public class TreatmentTriggerImportBaseModel : ITreatmentTriggerImportWizardModel
    {
        private DataSet _dataset;

        public TreatmentTriggerImportBaseModel(DataSet dataset)
        {
            _dataset = dataset;
        }

        public DataSet DataSet
        {
            get { return _dataset; }
            set { _dataset = value; }
        }

        public bool Overwrite { get; set; }
    }
}

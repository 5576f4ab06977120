using System.Data;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard.ReviewDataSource
{
    /// <summary>
    /// The data read on the "Choose Data Source" step and the choice to overwrite existing values,
    /// both kept in the wizard's model.
    /// </summary>
    public class TreatmentCriteriaReviewDataSourceModel
    {
        private readonly ITreatmentTriggerImportWizardModel _importData;

        public TreatmentCriteriaReviewDataSourceModel(ITreatmentTriggerImportWizardModel importData)
        {
            _importData = importData;
        }

        public DataSet DataSet
        {
            get { return _importData.DataSet; }
        }

        public bool Overwrite
        {
            get { return _importData.Overwrite; }
            set { _importData.Overwrite = value; }
        }
    }
}

using System.Data;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard
{
    /// <summary>
    /// When Overwrite is true, the existing data is deleted before import. The review page can
    /// force it to false and hide the option.
    /// </summary>
    public interface ITreatmentTriggerImportWizardModel
    {
        /// <summary>
        /// Holds the import data set
        /// </summary>
        DataSet DataSet { get; set; }


        /// <summary>
        /// If to deleted the exisiting data before importing, true for delete the exisiting data.
        /// </summary>
        bool Overwrite { get; set; }
    }
}

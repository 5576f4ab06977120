using System.Data;
using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard.ReviewDataSource
{
    /// <summary>
    /// The design interface of treatment Criteria Review Data Source Page
    /// </summary>
    public interface ITreatmentCriteriaReviewDataSource : IBaseSection
    {
        /// <summary>
        /// Load Preview Data 
        /// </summary>
        /// <param name="ds">the data table</param>
        void LoadPreviewData(DataSet ds);

        /// <summary>
        /// set overwrite to false and hide overwrite option
        /// </summary>
        void SetOverwriteAndHideOption();
    }
}

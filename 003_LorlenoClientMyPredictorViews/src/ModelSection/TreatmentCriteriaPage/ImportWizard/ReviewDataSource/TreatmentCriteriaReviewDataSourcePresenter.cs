/*
 * Gives the review step typed access to its section data. Model casts SectionData, so a different
 * model type throws.
 */
using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard.ReviewDataSource
{
    public class TreatmentCriteriaReviewDataSourcePresenter : BaseSectionPresenter<ITreatmentCriteriaReviewDataSource>
    {
        public TreatmentCriteriaReviewDataSourceModel Model
        {
            get { return (TreatmentCriteriaReviewDataSourceModel)SectionData; }
        }
    }
}

/*
 * Presenter for the import mapping page; it exposes the section's data as the mapping model.
 */
using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard
{
    public class TreatmentCriteriaMappingPresenter : BaseSectionPresenter<ITreatmentCriteriaMapping>
    {
        public TreatmentCriteriaMappingModel Model
        {
            // The cast throws InvalidCastException if SectionData holds another type.
            get { return (TreatmentCriteriaMappingModel)SectionData; }
        }
    }
}

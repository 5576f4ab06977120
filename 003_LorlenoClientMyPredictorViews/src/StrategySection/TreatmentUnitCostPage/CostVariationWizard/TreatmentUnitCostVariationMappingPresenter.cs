/*
 * Presenter for the cost-variation mapping step, exposing its section data as the mapping model.
 * The cast throws if the section data holds another type.
 */
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationWizard
{
    public class TreatmentUnitCostVariationMappingPresenter 
        : BaseSectionPresenter<ITreatmentUnitCostVariationMapping>
    {
        public TreatmentUnitCostVariationMappingModel Model
        {
            get { return (TreatmentUnitCostVariationMappingModel)SectionData; }
        }
    }
}

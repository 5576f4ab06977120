using Lorleno.Client.MyPredictor.Component.Sections.Wizard;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationWizard
{
    /// <summary>
    /// The unit cost variation import wizard: data source, then mapping.
    /// </summary>
    public interface ITreatmentUnitCostVariationWizard : IWizardSection
    {
    }
}

using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationWizard
{
    /// <summary>
    /// "Mapping" page of the unit cost variation import: source columns to treatment, variance
    /// name and variance or unit cost.
    /// </summary>
    public interface ITreatmentUnitCostVariationMapping : IBaseSection
    {
    }
}

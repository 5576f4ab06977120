/*
 * Two validation modes, named for a lower bound of -100 and for a 0 to 100 range.
 */
namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationPage
{
    public enum ValidationType
    {
        MinNegative100,
        Within0To100
    }
}

/*
 * Members are numbered explicitly from 1, so default(VariationType), which is 0, matches no
 * member.
 */
namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationPage
{
    public enum VariationType
    {
        ServiceScore = 1,
        BenefitTypeScore = 2,
        BacklogAllocationScore = 3
    }
}

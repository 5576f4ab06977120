using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage
{
    /// <summary>
    /// The Treatment Unit Cost page.
    /// </summary>
    public interface ITreatmentUnitCostPage : IBaseSection
    {
    }
}

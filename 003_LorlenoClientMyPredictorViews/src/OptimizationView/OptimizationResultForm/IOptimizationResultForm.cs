using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationResultForm
{
    /// <summary>
    /// The result page of the optimisation wizard.
    /// </summary>
    public interface IOptimizationResultForm : IBaseSection
    {
    }
}

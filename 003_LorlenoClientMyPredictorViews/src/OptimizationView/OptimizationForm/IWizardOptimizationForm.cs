using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm
{
    /// <summary>
    /// The optimisation wizard.
    /// </summary>
    public interface IWizardOptimizationForm : IBaseSection
    {
    }
}

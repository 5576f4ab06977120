using Lorleno.Client.MyPredictor.Views.Components.SelectSimulation;
using Lorleno.Common.Component.DialogHelper;

namespace Lorleno.Client.MyPredictor.Views.ReportView.Components.ComparativeAnalysis
{
    /// <summary>
    /// The design interface of the ComparativeAnalysisPage
    /// </summary>
    public interface IComparativeAnalysisPage
    {
        /// <summary>
        /// Popup view to show the <see cref="SelectSimulationViewer"/>
        /// </summary>
        /// <param name="helper">The helper</param>
        /// <returns>The show result</returns>
        bool ShowSimulationViewEditor(IOkCancelDialogHelper helper);
    }
}

/*
 * Extends ISection with showing the simulation viewer through a helper and setting the year range
 * from a maximum year.
 */
using Lorleno.Client.MyPredictor.Views.Components.SelectSimulation;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter
{
    public interface ISimulationSource : ISection
    {
        void ShowSimulationView(SimulationViewerHelper helper);
        void SetYearRange(int maxYear);
    }
}

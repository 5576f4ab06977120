/*
 * Step-one presenter: it lets the user pick a simulation and writes it into the shared wizard
 * state. SelectSimulation loads the first portfolio, shows a simulation viewer for it, and if the
 * user confirms, reloads the chosen simulation by Oid. It then fills the view model from it, marks
 * the state as new and tells the view how many analysis years exist. When IsNew is set,
 * TreatmentCriteriaPresenter.PerformAnalysis runs the analysis instead of skipping it.
 */
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Views.Components.SelectSimulation;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Toolkit;
using Lorleno.Common;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.Data.DataAccess;
using Microsoft.Practices.CompositeUI;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter
{
    public class SimulationSourcePresenter : BasePresenter<ISimulationSource>
    {
        public ViewModel.SimulationSourceViewModel SimViewModel { get; private set; }
        private readonly IWizardState _state;

        public SimulationSourcePresenter(WorkItem workItem, MainContainer container, IWizardState state)
            : base(workItem, container)
        {
            _state = state;
            // The view model is given both the state's current model and the state itself.
            SimViewModel = new ViewModel.SimulationSourceViewModel(_state.Model, state);
        }

        public void SelectSimulation()
        {

            using (var processor = MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor())
            {
                // Only the first portfolio is used. If none exists, First throws an
                // InvalidOperationException.
                var portfolio = processor.Load<IPortfolio>().First();
                
                // The viewer is created as a smart part of this WorkItem, so its lifetime follows
                // the WorkItem.
                var controller = WorkItem.SmartParts.AddNew<SimulationViewer>();
                var model = new SimulationViewerModel(portfolio, false);
                controller.LoadData(model);

                var helper = new SimulationViewerHelper(controller);
                View.ShowSimulationView(helper);

                // A cancelled or unconfirmed dialog leaves the view model and IsNew unchanged.
                if(!helper.IsOk())
                {
                    return;
                }

                // Only the first selected row is used, even if the viewer returned several.
                var idx = helper.GetResult().First().SimulationOid;
                // The full simulation is loaded by an Oid filter string, for example Oid =
                // '<guid>'. If no row matches, First throws.
                var simulation = processor.Load<ISimulation>(string.Format("Oid = '{0}'", idx)).First();

                SimViewModel.FillModel(simulation);
                _state.IsNew = true;
                // The year range comes from the strategy's NumAnalysisYears. For example, a value
                // of 20 lets the view offer 20 analysis years.
                View.SetYearRange(simulation.Strategy.NumAnalysisYears);
                
            }
        }
    }
}

using Lorleno.Client.MyPredictor.Component.ScoreMatrix;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.SimulateMaintenance;
using Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.SimulateMaintenance.DataObjects;
using Lorleno.Common.Component.Sections;
using SimulateMaintenanceView = Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.SimulateMaintenance.SimulateMaintenance;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage
{
    /// <summary>
    /// Presenter of the Maintenance Cost page.
    /// </summary>
    public class MaintenanceCostPagePresenter : BaseSectionPresenter<IMaintenanceCostPage>
    {
        public IMaintenanceCostPageDS DataStore
        {
            get { return (IMaintenanceCostPageDS)SectionData; }
        }

        /// <summary>
        /// The score matrix gets the cost records; other sections load as usual.
        /// </summary>
        public override void LoadSectionData(ISection section)
        {
            if (section is ScoreMatrix)
                section.LoadData(new ScoreMatrixModel(DataStore.CostRecords));
            else
                base.LoadSectionData(section);
        }

        /// <summary>
        /// Shows the Simulate Maintenance dialog over the data and models of the strategy's template.
        /// </summary>
        public void SimulateMaintenance()
        {
            var view = new SimulateMaintenanceView();
            view.LoadData(new SimulateMaintenanceDS(DataStore.Root, DataStore.Root.ParentTemplate));
            new SimulateMaintenanceHelper(view).Show();
        }
    }
}

namespace Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.SimulateMaintenance
{
    /// <summary>
    /// The yearly maintenance cost of the network of the chosen data set, rated by the chosen model
    /// and costed with the strategy's maintenance cost per condition state, one row per service.
    /// </summary>
    public class SimulateMaintenance : SimulateCost
    {
        public SimulateMaintenance()
            : base(s => s.MaintenanceCosts, "Total maintenance cost")
        {
            Name = "SimulateMaintenance";
        }

        public ISimulateMaintenanceDS DataStore
        {
            get { return (ISimulateMaintenanceDS)SectionData; }
        }

        protected override void doLoadData()
        {
            LoadSources(DataStore.Strategy, DataStore.DataRecords, r => ((ISourceRecord)r).Root, DataStore.ModelRecords);
        }
    }
}

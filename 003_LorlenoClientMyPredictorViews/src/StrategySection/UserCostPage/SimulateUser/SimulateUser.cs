namespace Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage.SimulateUser
{
    /// <summary>
    /// The yearly user cost of the network of the chosen data set, rated by the chosen model and
    /// costed with the strategy's user cost per condition state, one row per service.
    /// </summary>
    public class SimulateUser : SimulateCost
    {
        public SimulateUser()
            : base(s => s.UserCosts, "Total user cost")
        {
            Name = "SimulateUser";
        }

        public ISimulateUserDS DataStore
        {
            get { return (ISimulateUserDS)SectionData; }
        }

        protected override void doLoadData()
        {
            LoadSources(DataStore.Strategy, DataStore.DataRecords, r => ((ISourceRecord)r).Root, DataStore.ModelRecords);
        }
    }
}

namespace Lorleno.Client.MyPredictor.Component.UIControls.UnboundedSimulationEditor
{
    /// <summary>
    /// The suggested names of one preset simulation and its strategy.
    /// </summary>
    public class SimulationInformationModel
    {
        public string SimulationName { get; set; }
        public string StrategyName { get; set; }
    }
}

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm
{
    /// <summary>
    /// Whether the optimisation wizard starts from a new preset or from a saved one.
    /// </summary>
    public enum PresetType
    {
        NEW,
        EXISTING
    }
}

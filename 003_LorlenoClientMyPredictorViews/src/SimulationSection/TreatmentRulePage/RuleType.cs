namespace Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage
{
    /// <summary>
    /// Declaration order gives the values Force 0, Exclude 1, Environment 2 and Cost 3, so reordering
    /// changes them.
    /// </summary>
    public enum RuleType
    {
        Force,
        Exclude,
        Environment,
        Cost
    }
}

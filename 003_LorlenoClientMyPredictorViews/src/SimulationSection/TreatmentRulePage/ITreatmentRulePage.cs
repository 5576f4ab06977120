using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage
{
    /// <summary>
    /// The Force Rules and Exclusion Rules pages of the Edit Simulation dialog.
    /// </summary>
    public interface ITreatmentRulePage : IBaseSection
    {
    }
}

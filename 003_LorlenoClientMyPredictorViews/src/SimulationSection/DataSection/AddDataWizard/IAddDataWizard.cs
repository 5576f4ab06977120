using Lorleno.Client.MyPredictor.Component.Sections.Wizard;

namespace Lorleno.Client.MyPredictor.Views.SimulationSection.DataSection.AddDataWizard
{
    /// <summary>
    /// The rule import wizard: data source, then the mapping page of the rule type.
    /// </summary>
    public interface IAddDataWizard : IWizardSection
    {
    }
}

using Lorleno.Client.MyPredictor.Component.Sections.Wizard;

namespace Lorleno.Client.MyPredictor.Views.DataSection.AddDataWizard
{
    /// <summary>
    /// The Add Data wizard: general settings, data source, mapping and scaling of a new data set.
    /// </summary>
    public interface IAddDataWizard : IWizardSection
    {
    }
}

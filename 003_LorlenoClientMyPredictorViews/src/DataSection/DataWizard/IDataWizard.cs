using Lorleno.Client.MyPredictor.Component.Sections.Wizard;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataWizard
{
    /// <summary>
    /// The Import Data wizard: data source, mapping and scaling of an existing data set.
    /// </summary>
    public interface IDataWizard : IWizardSection
    {
    }
}

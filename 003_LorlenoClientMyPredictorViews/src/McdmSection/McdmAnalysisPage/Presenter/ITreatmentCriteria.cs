using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter
{
    /// <summary>
    /// The weightings step of the MCDM wizard.
    /// </summary>
    public interface ITreatmentCriteria : ISection
    {
    }
}

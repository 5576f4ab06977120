using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter
{
    /// <summary>
    /// The project dialogs of the MCDM analysis page (project editor, project ID setup).
    /// </summary>
    public interface IProjectEditor : ISection
    {
    }
}

using Lorleno.Client.MyPredictor.Component.Sections.Root;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection
{
    /// <summary>
    /// The template root view: a tabbed root section that MainViewPresenter keeps by its RootInfo.
    /// </summary>
    public interface ITemplateSection : IRootSection, IRoot
    {
    }
}

using Lorleno.Client.MyPredictor.Component.Sections.Root;

namespace Lorleno.Client.MyPredictor.Views.ModelSection
{
    /// <summary>
    /// The model root view: a tabbed root section that MainViewPresenter keeps by its RootInfo.
    /// </summary>
    public interface IModelSection : IRootSection, IRoot
    {
    }
}

using Lorleno.Client.MyPredictor.Component.Sections.Root;

namespace Lorleno.Client.MyPredictor.Views.DataSection
{
    /// <summary>
    /// The data root view: a tabbed root section that MainViewPresenter keeps by its RootInfo.
    /// </summary>
    public interface IDataSection : IRootSection, IRoot
    {
    }
}

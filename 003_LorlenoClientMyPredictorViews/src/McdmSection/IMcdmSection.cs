using Lorleno.Client.MyPredictor.Component.Sections.Root;

namespace Lorleno.Client.MyPredictor.Views.McdmSection
{
    /// <summary>
    /// The MCDM analysis root view: a tabbed root section that McdmViewPresenter keeps by its RootInfo.
    /// </summary>
    public interface IMcdmSection : IRootSection, IRoot
    {
    }
}

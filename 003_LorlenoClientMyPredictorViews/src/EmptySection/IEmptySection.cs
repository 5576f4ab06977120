using Lorleno.Client.MyPredictor.Component.Sections.Root;

namespace Lorleno.Client.MyPredictor.Views.EmptySection
{
    /// <summary>
    /// The root view for no open record (RootType.None in MainViewPresenter, RootType.EMPTY in McdmViewPresenter).
    /// </summary>
    public interface IEmptySection : IRootSection, IRoot
    {
    }
}

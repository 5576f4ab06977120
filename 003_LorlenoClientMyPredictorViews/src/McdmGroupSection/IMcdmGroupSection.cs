using Lorleno.Client.MyPredictor.Component.Sections.Root;

namespace Lorleno.Client.MyPredictor.Views.McdmGroupSection
{
    /// <summary>
    /// The MCDM group root view: a tabbed root section that McdmViewPresenter keeps for the group
    /// node, with the aggregation page.
    /// </summary>
    public interface IMcdmGroupSection : IRootSection, IRoot
    {
    }
}

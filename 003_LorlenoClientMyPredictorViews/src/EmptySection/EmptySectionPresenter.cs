using Lorleno.Client.MyPredictor.Component.Sections.Root;

namespace Lorleno.Client.MyPredictor.Views.EmptySection
{
    /// <summary>
    /// Adds no pages: the empty root only holds the (null) section data it is given.
    /// </summary>
    public class EmptySectionPresenter : RootSectionPresenter<IEmptySection>
    {
    }
}

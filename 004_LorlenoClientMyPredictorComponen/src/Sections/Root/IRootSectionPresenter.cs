/*
 * Root presenter that answers with a bool whether the page may change from current to selecting.
 */
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Component.Sections.Root
{
    public interface IRootSectionPresenter : IBaseSectionPresenter
    {
        bool SelectedPageChanging(ISection current, ISection selecting);
    }
}

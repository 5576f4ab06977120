/*
 * Presenter for the backlog allocation page. Its only addition is DataStore, which casts the base
 * section data to BacklogAllocationPageModel and throws InvalidCastException for any other type.
 */
using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.BacklogAllocationPage
{
    public class BacklogAllocationPagePresenter : BaseSectionPresenter<IBacklogAllocationPage>
    {
        public BacklogAllocationPageModel DataStore
        {
            get
            {
                return (BacklogAllocationPageModel)SectionData;
            }
        }

        public BacklogAllocationPagePresenter()
            : base()
        {
        }
    }
}

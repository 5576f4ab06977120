/*
 * Presenter for the project editor. It builds its ProjectEditorViewModel once in the constructor,
 * either from an MCDM model or from an MCDM project record, depending on which constructor is
 * called. After that, ViewModel cannot be replaced from outside the class.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Common;
using Microsoft.Practices.CompositeUI;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter
{
    public class ProjectEditorPresenter : BasePresenter<IProjectEditor>
    {
        public ViewModel.ProjectEditorViewModel ViewModel { get; private set; }

        public ProjectEditorPresenter(WorkItem workItem, MainContainer container, IMcdmModel model)
            : base(workItem, container)
        {
            ViewModel = new Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel.ProjectEditorViewModel(model);
        }

        public ProjectEditorPresenter(WorkItem workItem, MainContainer container, IMcdmProjectRecord record)
            : base(workItem, container)
        {
            ViewModel = new Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel.ProjectEditorViewModel(record);
        }
    }
}

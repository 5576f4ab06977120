/*
 * Lets the user add or rename MCDM criteria through a modal record editor, and feeds accepted
 * results into a CriteriaSettingViewModel built from the shared wizard state. Each action builds
 * an edit model, loads it into a SimpleRecordEditor and asks the view to show it. Only a true
 * result from the view changes any data.
 */
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.UIControls.SimpleRecordEditor;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Toolkit;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel;
using Lorleno.Common;
using Microsoft.Practices.CompositeUI;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter
{
    public class CriteriaSettingPresenter : BasePresenter<ICriteriaSetting>
    {
        private readonly IWizardState _state;

        public CriteriaSettingViewModel CriteriaSettingViewModel { get; private set; }

        public CriteriaSettingPresenter(WorkItem workItem, MainContainer container, IWizardState state)
            : base(workItem, container)
        {
            _state = state;
            // The view model is created once here from the wizard state, so every criterion added
            // later goes into the same instance.
            CriteriaSettingViewModel = new CriteriaSettingViewModel(_state);
        }

        /// <summary>
        /// Starts from an empty CriteriaEditViewModel and passes it to AddCriteria only when the
        /// view reports the dialog was accepted, so a cancel adds nothing.
        /// </summary>
        public void AddCriteriaRecord()
        {
            var viewModel = new CriteriaEditViewModel();
            var simpleRecordEditor = new SimpleRecordEditor();
            simpleRecordEditor.LoadData(viewModel);
            var simpleRecordEditorHelper = new SimpleRecordEditorHelper(simpleRecordEditor, "MCDM Criteria Record");

            if (!View.ShowCriteriaRecordEditor(simpleRecordEditorHelper))
                return;

            CriteriaSettingViewModel.AddCriteria(viewModel);
        }

        /// <summary>
        /// Builds the edit model from the existing criterion's identity, then writes the short and
        /// long descriptions back to that identity only on acceptance.
        /// </summary>
        public void EditCriteriaRecord(CriteriaViewModel viewModel)
        {
            CriteriaEditViewModel criteriaEditViewModel = new CriteriaEditViewModel(viewModel.Identity);
            var simpleRecordEditor = new SimpleRecordEditor();
            simpleRecordEditor.LoadData(criteriaEditViewModel);
            var simpleRecordEditorHelper = new SimpleRecordEditorHelper(simpleRecordEditor, "MCDM Criteria Record");

            if (!View.ShowCriteriaRecordEditor(simpleRecordEditorHelper))
                return;

            // These two fields are the only values copied back, so any other edits made in the
            // dialog are not applied to the identity.
            viewModel.Identity.ShortDescription = criteriaEditViewModel.ShortDescription;
            viewModel.Identity.LongDescription = criteriaEditViewModel.LongDescription;
        }
    }
}

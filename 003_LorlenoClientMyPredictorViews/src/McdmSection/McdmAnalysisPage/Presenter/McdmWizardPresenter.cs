/*
 * Three-step MCDM wizard. When the view is set it adds pages in a fixed order, choosing a
 * simulation, then criteria settings, then criteria weightings, followed by a finish page. When a
 * page asks for data, its type decides which step presenter is built, and each one is given the
 * same DataStore object. That shared object is how a simulation picked in step one reaches the
 * criteria and weighting steps. DataStore is the wizard's SectionData cast to McdmWizardViewModel.
 * If SectionData holds any other type, reading DataStore throws an InvalidCastException.
 */
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Lorleno.Common;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter
{
    public class McdmWizardPresenter : WizardSectionPresenter<IMcdmWizard>
    {
        public ViewModel.McdmWizardViewModel DataStore
        {
            get { return (ViewModel.McdmWizardViewModel)SectionData; }
        }

        #region Overrides of BasePresenter<IView>

        protected override void OnViewSet()
        {
            // The base view setup must finish before pages are added.
            base.OnViewSet();

            ISection section = null;

            // Pages appear in the order they are added here, so steps 1 to 3 depend on the order
            // of these calls.
            section = new View.SimulationSourceControl();
            section.SectionDesc = new SectionDesc("Step 1 - Choose a Simulation", string.Empty);
            View.AddPageToView(section);

            section = new View.CriteriaSettingControl();
            section.SectionDesc = new SectionDesc("Step 2 - Create MCDM criteria settings", string.Empty);
            View.AddPageToView(section);

            section = new View.TreatmentCriteriaControl();
            section.SectionDesc = new SectionDesc("Step 3 - Setup Criteria Weightings", string.Empty);
            View.AddPageToView(section);

            // The finish page allows going back and cancelling.
            View.SetupFinishPage("Complete importing data", "Please click Finish to keep all the changes, or click Cancel.", null, true, true);
        }

        #endregion Overrides of BasePresenter<IView>

        /// <summary>
        /// A new step presenter is built each time a page loads. Any state that must last across
        /// steps lives only in DataStore, not in these presenters.
        /// </summary>
        public override void LoadSectionData(ISection section)
        {
            if (section is View.SimulationSourceControl)
            {
                // The step presenter takes DataStore as its wizard state, so what it writes there
                // is visible to the later steps.
                Presenter.SimulationSourcePresenter presenter = new Presenter.SimulationSourcePresenter(WorkItem, MainContainer.Instance, DataStore);
                section.LoadData(presenter);
            }
            else if (section is View.CriteriaSettingControl)
            {
                Presenter.CriteriaSettingPresenter presenter = new Presenter.CriteriaSettingPresenter(WorkItem, MainContainer.Instance, DataStore);
                section.LoadData(presenter);
            }
            else if (section is View.TreatmentCriteriaControl)
            {
                Presenter.TreatmentCriteriaPresenter presenter = new Presenter.TreatmentCriteriaPresenter(WorkItem, MainContainer.Instance, DataStore);
                section.LoadData(presenter);
            }
            else
            {
                // Any page type not matched above, such as the finish page, goes to the base
                // wizard presenter.
                base.LoadSectionData(section);
            }
        }
    }
}

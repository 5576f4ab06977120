/*
 * Adds the wizard's pages in order and fills each one, as it is loaded, from one shared
 * ExportWizardModel held as the section data. The mapping step runs the chosen simulation and
 * rebuilds the mapping list from its result. The finish step runs a MappingTask over the model and
 * then hands the page a PageFinishModel built from it. Pages of any other type fall back to the
 * base behaviour.
 */
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Lorleno.Client.MyPredictor.TechOne.PageFinish;
using Lorleno.Client.MyPredictor.TechOne.PageMapping;
using Lorleno.Client.MyPredictor.TechOne.PageProject;
using Lorleno.Common.CException;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.TechOne
{
    /// <summary>
    /// Welcome page, project page (simulation, service, project), mapping page (entering it runs the
    /// simulation and lists its treatments), then the finish page, entering which creates the project.
    /// </summary>
    public class ExportWizardPresenter : WizardSectionPresenter<IExportWizard>
    {
        /// <summary>
        /// A direct cast, so section data of another type throws InvalidCastException rather than
        /// giving null.
        /// </summary>
        public ExportWizardModel DataStore => (ExportWizardModel)SectionData;

        protected override void OnViewSet()
        {
            base.OnViewSet();

            View.SetupWelcomePage("TechnologyOne Integration", "This wizard will guide you through the steps to send a simulation's treatments to TechnologyOne Works & Assets as a project.", null);

            ISection sec = new PageProjectControl();
            sec.SectionDesc = new SectionDesc("Project", "Select the simulation, the TechnologyOne web service and work system, and the project to create.");
            View.AddPageToView(sec);

            sec = new PageMappingControl();
            sec.SectionDesc = new SectionDesc("Activity Mapping", "Choose the TechnologyOne activity of each treatment.");
            View.AddPageToView(sec);

            View.SetupFinishPage("The project was created in TechnologyOne.", null, new PageFinishControl(), false, false);
        }

        public override void LoadSectionData(ISection section)
        {
            if (section is PageProjectControl)
            {
                section.LoadData(DataStore);
            }
            else if (section is PageMappingControl)
            {
                // The analysis is run here, and its Result is read as soon as DoWork returns.
                var analysis = new RunAnalysisTask(DataStore.Simulation);
                analysis.DoWork();
                if (analysis.Result == null)
                    throw new CException("The simulation did not give a result.");

                // Each load of this page rebuilds Mappings from scratch, so activity codes chosen
                // on an earlier visit are cleared.
                DataStore.LoadMappings(analysis.Result);
                section.LoadData(DataStore);
            }
            else if (section is PageFinishControl)
            {
                // using disposes the task even if DoWork throws; in that case the finish page is
                // not loaded.
                using (var task = new MappingTask(DataStore))
                {
                    task.DoWork();
                }
                section.LoadData(new PageFinishModel(DataStore));
            }
            else
                base.LoadSectionData(section);
        }
    }
}

/*
 * Builds the export wizard's pages and feeds each page its data as it is shown. OnViewSet adds a
 * welcome page, the simulation and service page, the export settings page and a finish page.
 * LoadSectionData gives the service page the shared ExportWizardState itself and gives the
 * settings page a PageFilePathModel built over that state. For the finish page it first runs
 * export(), which runs the chosen simulation's analysis, builds the OpenSpatial document for the
 * chosen service, and hands it to the state to write or send.
 */
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Lorleno.Client.MyPredictor.OpenSpatial.PageFilePath;
using Lorleno.Client.MyPredictor.OpenSpatial.PageFinish;
using Lorleno.Client.MyPredictor.OpenSpatial.PageService;
using Lorleno.Common.CException;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.OpenSpatial
{
    /// <summary>
    /// Welcome page, simulation and service page, export settings page, then the finish page,
    /// entering which runs the simulation and exports its document.
    /// </summary>
    public class ExportWizardPresenter : WizardSectionPresenter<IExportWizard>
    {
        /// <summary>
        /// The section data is cast to ExportWizardState, so any other type of section data throws
        /// here.
        /// </summary>
        public ExportWizardState DataStore => (ExportWizardState)SectionData;

        protected override void OnViewSet()
        {
            base.OnViewSet();

            View.SetupWelcomePage("OpenSpatial Integration", "This wizard will guide you through the steps to export a simulation to OpenSpatial.", null);

            ISection sec = new PageServiceControl();
            sec.SectionDesc = new SectionDesc("Select Simulation and Service", "Select the simulation to export and the service criteria whose scores are exported.");
            View.AddPageToView(sec);

            sec = new PageFilePathControl();
            sec.SectionDesc = new SectionDesc("Export Settings", "Enter the asset category and where the OpenSpatial document is saved or sent.");
            View.AddPageToView(sec);

            View.SetupFinishPage("OpenSpatial export completed.", null, new PageFinishControl(), false, false);
        }

        public override void LoadSectionData(ISection section)
        {
            if (section is PageServiceControl)
            {
                // The page receives the state object itself, so its choices are directly visible
                // to the later pages and to export().
                section.LoadData(DataStore);
            }
            else if (section is PageFilePathControl)
            {
                section.LoadData(new PageFilePathModel(DataStore));
            }
            else if (section is PageFinishControl)
            {
                // The export runs before the finish page gets its data. If it throws, the finish
                // page's LoadData is never called.
                export();
                section.LoadData(new PageFinishModel(DataStore));
            }
            else
                base.LoadSectionData(section);
        }

        private void export()
        {
            var analysis = new RunAnalysisTask(DataStore.Simulation);
            analysis.DoWork();
            // An analysis that produces no result stops the export before any document is built.
            if (analysis.Result == null)
                throw new CException("The simulation did not give a result.");

            var task = new ExportToOpenSpatialTask(DataStore.ServiceIdentity, DataStore.Simulation, analysis.Result);
            task.DoWork();
            // The export task reports failure through Error rather than by throwing, so Error is
            // rethrown here. A missing document is then checked separately.
            if (task.Error != null)
                throw task.Error;
            if (task.Result == null)
                throw new CException("The OpenSpatial document was not created.");

            // This writes and/or posts the document according to the state's IsExportDisk and
            // IsExportRemote flags.
            DataStore.Export(task.Result);
        }
    }
}

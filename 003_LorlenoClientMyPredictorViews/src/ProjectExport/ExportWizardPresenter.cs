/*
 * Presenter that lays out the export wizard's pages when its view is attached. It hands every page
 * of its own the single ExportWizardState held as section data. Loading the finish page is what
 * runs the export, so that page always shows the result of a completed run.
 */
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.ProjectExport
{
    /// <summary>
    /// Welcome page, the page choosing the MCDM analysis and the file, then the finish page,
    /// entering which exports the analysis' projects.
    /// </summary>
    public class ExportWizardPresenter : WizardSectionPresenter<IExportWizard>
    {
        public ExportWizardState DataStore => (ExportWizardState)SectionData;

        protected override void OnViewSet()
        {
            base.OnViewSet();

            View.SetupWelcomePage("Unknown Third-Party Vendor (MCDM)", "This wizard will guide you through the steps to export the projects of an MCDM analysis.", null);

            ISection sec = new PageProjectControl();
            sec.SectionDesc = new SectionDesc("Select MCDM Analysis", "Select the MCDM analysis whose projects are exported and the file they are saved to.");
            View.AddPageToView(sec);

            View.SetupFinishPage("Project export completed.", null, new PageFinishControl(), false, false);
        }

        public override void LoadSectionData(ISection section)
        {
            if (section is PageFinishControl)
            {
                // The export runs before the finish page loads its data, so the page reads this
                // run's ExportedCount and FilePath. It runs again each time the finish page is
                // loaded.
                DataStore.Export();
            }
            // Both own pages share the same state object, so values chosen on the project page are
            // what the export uses. Any other page goes to the base handling.
            if (section is PageProjectControl || section is PageFinishControl)
            {
                section.LoadData(DataStore);
            }
            else
                base.LoadSectionData(section);
        }
    }
}

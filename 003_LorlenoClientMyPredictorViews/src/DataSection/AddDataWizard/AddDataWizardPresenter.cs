/*
 * Builds the four-step add-data wizard and gives each page its model. When the view is set,
 * OnViewSet creates the description, sourcing, mapping and scaling pages in that order through the
 * work item, labels each one and adds it to the view, then sets up the finish page.
 * LoadSectionData later picks a model by the page's type. Each model wraps the same IData from the
 * wizard model, so edits made on one page are seen through the others.
 */
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Lorleno.Client.MyPredictor.Views.DataSection.DataDescriptionPage;
using Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage;
using Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.DataSection.DataScalingPage;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.DataSection.AddDataWizard
{
    public class AddDataWizardPresenter : WizardSectionPresenter<IAddDataWizard>
    {
        public AddDataWizardModel DataSection
        {
            // Casts the section data, so anything other than an AddDataWizardModel makes every
            // page load throw InvalidCastException.
            get { return (AddDataWizardModel) SectionData; }
        }

        protected override void OnViewSet()
        {
            base.OnViewSet();

            // This variable is reused for each page, and pages are added to the view in step
            // order, which is the order the user walks through.
            ISection section;

            //BaseSection page
            section = WorkItem.SmartParts.AddNew<DataDescriptionPage.DataDescriptionPage>();
            section.SectionDesc = new SectionDesc("Step 1 - General Settings", "Define Data name.");
            View.AddPageToView(section);


            section = WorkItem.SmartParts.AddNew<DataSourcingPage.DataSourcingPage>();
            section.SectionDesc = new SectionDesc("Step 2 - Choose Data Source", "Select a provider and import the source file.");
            View.AddPageToView(section);

            section = WorkItem.SmartParts.AddNew<DataMappingPage.DataMappingPage>();
            section.SectionDesc = new SectionDesc("Step 3 - Mapping", "Map the source data columns with the real data fields.");
            View.AddPageToView(section);

            section = WorkItem.SmartParts.AddNew<DataScalingPage.DataScalingPage>();
            section.SectionDesc = new SectionDesc("Step 4 - Scaling", "Setup the scalings for each data mapping.");
            View.AddPageToView(section);

            //Finish page
            View.SetupFinishPage("Complete creating the new Data", "Please click Finish to keep all the changes, or click Cancel.", null, true, true);
        }

        public override void LoadSectionData(ISection section)
        {
            var data = DataSection.Data;
            // Type checks use the concrete page classes, so a subclass of one also matches its
            // branch; sections that match none fall through to the base presenter.
            if (section is DataDescriptionPage.DataDescriptionPage)
            {
                var model = new DataDescriptionPageModel(data);
                section.LoadData(model);
            }
            else if (section is DataSourcingPage.DataSourcingPage)
            {
                DataSourcingPageModel baseTemplate = null;
                // The finally closes the progress bar even if building or loading the model
                // throws, and in that case the import popup below is never opened. Otherwise the
                // popup appears only after the bar is gone.
                try
                {
                    Component.ProgressForm.StaticProgressBarTool.Show("Loading raw data...");
                    baseTemplate = new DataSourcingPageModel(DataSection.Data);
                    section.LoadData(baseTemplate);
                }
                finally
                {
                    Component.ProgressForm.StaticProgressBarTool.Close();
                }
                (section as DataSourcingPage.DataSourcingPage).PopupImportData();
            }
            else if (section is DataMappingPage.DataMappingPage)
            {
                var model = new DataMappingPageDS(data);
                section.LoadData(model);
            }
            else if (section is DataScalingPage.DataScalingPage)
            {
                var model = new DataScalingPageModel(data);
                section.LoadData(model);
            }
            else
            {
                base.LoadSectionData(section);
            }
        }
    }
}

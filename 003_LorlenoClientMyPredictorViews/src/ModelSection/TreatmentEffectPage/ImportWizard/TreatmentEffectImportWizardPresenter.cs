/*
 * Builds the pages of the treatment effect import wizard and supplies each with its data.
 * OnViewSet adds three pages in order: a provider and file selection page, a review page reused
 * from the treatment criteria import, and a mapping page. It then sets up the finish page.
 * LoadSectionData gives the selection page the licensed providers. It copies the selection page's
 * result into the shared model's DataSet before the review page loads. It also creates the mapping
 * model and stores it on the shared model, where the caller of the wizard reads it after Finish.
 */
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard.Mapping;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Common.CException;
using Lorleno.Common.Component.Sections;
using Microsoft.Practices.CompositeUI.Collections;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage.ImportWizard
{
    public class TreatmentEffectImportWizardPresenter : WizardSectionPresenter<ITreatmentEffectImportWizard>
    {
        /// <summary>
        /// The cast assumes SectionData was loaded with a TreatmentEffectImportWizardModel.
        /// </summary>
        public TreatmentEffectImportWizardModel DataSection
        {
            get { return (TreatmentEffectImportWizardModel)SectionData; }
        }

        private SelectionFormComboBoxView SelectionFormComboBoxView { get; set; }
        protected override void OnViewSet()
        {
            base.OnViewSet();
            ISection section = null;

            section = WorkItem.SmartParts.AddNew<SelectionFormComboBoxView>();
            section.SectionDesc = new SectionDesc("Step 1 - Choose Data Source",
                "Select a provider and import the source file. "
                    + "To apply auto mapping ,please match column headers to service criteria and treatment filter "
                    + "names, for service criteria post effect, simply add ' post' suffix. "
                    + "Other expected field headers are 'treatment', 'lcv' and 'ucv'.");
            View.AddPageToView(section);
            // Kept so the review step can read the imported data set from this page's Result.
            SelectionFormComboBoxView = (SelectionFormComboBoxView)section;

            section = WorkItem.SmartParts.AddNew<Views.ModelSection.TreatmentCriteriaPage.ImportWizard.ReviewDataSource.TreatmentCriteriaReviewDataSource>();
            section.SectionDesc = new SectionDesc("Step 2 - Review and Edit Data Source",
                "Review the imported data. Mapped records will be overwritten.");
            View.AddPageToView(section);


            section = WorkItem.SmartParts.AddNew<TreatmentEffectMapping>();
            section.SectionDesc = new SectionDesc("Step 3 - Mapping Treatment Effect",
                "Map the source data columns with the real data fields. Press CTRL+DEL to clear combobox selection.");
            View.AddPageToView(section);



            View.SetupFinishPage("Complete importing data",
                "Please click Finish to keep all the changes, or click Cancel.", null, true, true);
        }

        public override void LoadSectionData(ISection section)
        {
            if (section is SelectionFormComboBoxView)
            {
                SelectionFormComboBoxModel model = new SelectionFormComboBoxModel(GetProviderList(), null);
                section.LoadData(model);
            }
            else if (section is Views.ModelSection.TreatmentCriteriaPage.ImportWizard.ReviewDataSource.TreatmentCriteriaReviewDataSource)
            {
                ((Views.ModelSection.TreatmentCriteriaPage.ImportWizard.ReviewDataSource.TreatmentCriteriaReviewDataSource)section).SetOverwriteAndHideOption();

                // The review step depends on the selection step: the data set chosen there
                // replaces the model's DataSet before the review model is built from it.
                DataSection.DataSet = SelectionFormComboBoxView.Result;
                Views.ModelSection.TreatmentCriteriaPage.ImportWizard.ReviewDataSource.TreatmentCriteriaReviewDataSourceModel model = new Views.ModelSection.TreatmentCriteriaPage.ImportWizard.ReviewDataSource.TreatmentCriteriaReviewDataSourceModel(DataSection);                
                section.LoadData(model);
            }
            else if (section is TreatmentEffectMapping)
            {
                // A new mapping model is built each time this page is loaded, replacing any
                // earlier one on DataSection.
                TreatmentEffectMappingModel editModel = new TreatmentEffectMappingModel(DataSection);
                DataSection.MappingModel = editModel;
                section.LoadData(editModel);
            }
            else
            {
                base.LoadSectionData(section);
            }
        }

        private IEnumerable<DataProviderType> GetProviderList()
        {
            // Each import right from the license becomes a DataProviderType. With a null or empty
            // set of rights there is no provider to offer, so NoLicenceFeatureRight is thrown.
            var importRights = WorkItem.Services.Get<ILicenseReader>().GetImportRights();
            if (importRights != null && importRights.Any())
            {
                return importRights.Select(DataProviderType.GetTypeInstance).ToList();
                
            }
            else
                throw new NoLicenceFeatureRight("Data import");
        }

        
    }
}

/*
 * Builds a three-step wizard for importing treatment criteria: choose a data provider and source,
 * review the imported data, then map its columns, ending on a finish page. OnViewSet creates the
 * pages through the work item's smart parts and adds them to the view in step order.
 * LoadSectionData then gives each page its model as that page loads. Before the review page loads,
 * the first page's Result is copied into the shared wizard model, and the review and mapping
 * models are both built from that same model. The provider choices come from the license reader's
 * import rights, and having none raises an exception.
 */
using System.Collections.Generic;
using System.Linq;
using Lorleno.Client.MyPredictor.Component.Sections.Wizard;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage;
using Lorleno.Client.MyPredictor.Views.DataSection.DataSourcingPage.DataProviders;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard.ReviewDataSource;
using Lorleno.Common.CException;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard
{
    public class TreatmentCriteriaImportWizardPresenter : WizardSectionPresenter<ITreatmentCriteriaImportWizard>
    {
        /// <summary>
        /// Typed view of the base SectionData, shared by the review and mapping steps.
        /// </summary>
        public TreatmentCriteriaImportWizardModel DataSection
        {
            get { return (TreatmentCriteriaImportWizardModel)SectionData; }
        }

        /// <summary>
        /// Kept so the review step can read the data set the first page produced.
        /// </summary>
        private SelectionFormComboBoxView SelectionFormComboBoxView { get; set; }

        protected override void OnViewSet()
        {
            base.OnViewSet();
            ISection sectionView = null;
            
            //Step 1 - Choose Data Source
            sectionView = WorkItem.SmartParts.AddNew<SelectionFormComboBoxView>();
            sectionView.SectionDesc = new SectionDesc("Step 1 - Choose Data Source", "Select a provider and import the source file.");
            View.AddPageToView(sectionView);
            SelectionFormComboBoxView = (SelectionFormComboBoxView)sectionView;

            //Step 2 - Review and Edit Data Source
            sectionView = WorkItem.SmartParts.AddNew<TreatmentCriteriaReviewDataSource>();
            sectionView.SectionDesc = new SectionDesc("Step 2 - Review and Edit Data Source", "Review the imported data and determine if existing values should be overwritten.");
            View.AddPageToView(sectionView);
            
            //Step 3 - Mapping
            sectionView = WorkItem.SmartParts.AddNew<TreatmentCriteriaMapping>();
            sectionView.SectionDesc = new SectionDesc("Step 3 - Mapping Treatment", "Map the source data columns with the real data fields. Press CTRL+DEL to clear combobox selection.");
            View.AddPageToView(sectionView);

            View.SetupFinishPage("Complete importing data", "Please click Finish to keep all the changes, or click Cancel.", null, true, true);
        }

        public override void LoadSectionData(ISection section)
        {
            // Picks the page model by page type; any page not listed here uses the base loader.
            if (section is SelectionFormComboBoxView)
            {
                var viewModel = new SelectionFormComboBoxModel(GetProviderList(), null);
                section.LoadData(viewModel);
            }
            else if (section is TreatmentCriteriaReviewDataSource)
            {
                // Needs OnViewSet to have run first so the first page is set. The result is stored
                // before the model is built so the review page sees it.
                DataSection.DataSet = SelectionFormComboBoxView.Result;
                var viewModel = new TreatmentCriteriaReviewDataSourceModel(DataSection);
                section.LoadData(viewModel);
            }
            else if (section is TreatmentCriteriaMapping)
            {
                var viewModel = new TreatmentCriteriaMappingModel(DataSection);
                section.LoadData(viewModel);
            }
            else
            {
                base.LoadSectionData(section);
            }
        }

        private IEnumerable<DataProviderType> GetProviderList()
        {
            var services = WorkItem.Services.Get<ILicenseReader>();
            var rights = services.GetImportRights();
            // Turns each import right into a provider type, and ToList evaluates the list once.
            if (rights != null && rights.Any()) return rights.Select(DataProviderType.GetTypeInstance).ToList();

            #region Raise no licence exception

            // Reached when the reader returns null or no rights, so the first page gets no
            // provider list.
            throw new NoLicenceFeatureRight("Data import");

            #endregion
        }
    }
}

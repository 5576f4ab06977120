/*
 * Builds the template editor as a set of pages and supplies each page with data from the template
 * being edited. When the view is attached, each page is created in the work item, given a caption
 * and added to the view. The Environmental Parameter and Esri ArcGIS Integration pages are added
 * only when their licences are present. LoadSectionData picks a page-specific model by the page's
 * runtime type. Every model wraps the same ITemplate, so the pages share that template. Moving
 * onto the Esri page first asks the main view to save the template, and the move is refused if the
 * save is cancelled.
 */
namespace Lorleno.Client.MyPredictor.Views.TemplateSection
{
    using Lorleno.Client.BusinessEntity.Interfaces.Core;
    using Lorleno.Client.MyPredictor.Component.Sections.Root;
    using Lorleno.Client.MyPredictor.Interface.EventArguments;
    using Lorleno.Client.MyPredictor.Views.TemplateSection.AdvancedSetup;
    using Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage;
    using Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage;
    using Lorleno.Client.MyPredictor.Views.TemplateSection.OciPage;
    using Lorleno.Client.MyPredictor.Views.TemplateSection.ParametersPage;
    using Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage;
    using Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage;
    using Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentPage;
    using Lorleno.Common.Component.Sections;

    using Microsoft.Practices.CompositeUI;
    using Microsoft.Practices.CompositeUI.EventBroker;

using Lorleno.Client.MyPredictor.Views.TemplateSection.TsDescriptionPage.DataObjects;

    /// <summary>
    /// The Template Section Presenter
    /// </summary>
    public class TemplateSectionPresenter : RootSectionPresenter<ITemplateSection>
    {
        /// <summary>
        /// Gets the data store.
        /// </summary>
        /// <value>
        /// The data store.
        /// </value>
        public ITemplate DataStore => (ITemplate) this.SectionData;

        /// <summary>
        /// On view set.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();
            // Runs before any licence check in this method, so the licence properties tested below
            // are read only after it.
            this.ReadLicenceFeatures();

            ISection section;

            // Each page is created through the work item's SmartParts, given its caption and then
            // handed to the view, always in that sequence.
            section = WorkItem.SmartParts.AddNew<TsDescriptionPage.TsDescriptionPage>();
            section.SectionDesc = new SectionDesc("Template Setup", "");
            View.AddPageToView(section);

            section = WorkItem.SmartParts.AddNew<TreatmentPage.TreatmentPage>();
            section.SectionDesc = new SectionDesc("Treatment", "");
            View.AddPageToView(section);

            //Service Page
            ServicePage.ServicePage servicePage = WorkItem.SmartParts.AddNew<ServicePage.ServicePage>();
            servicePage.SectionDesc = new SectionDesc("Service Criteria", "");
            View.AddPageToView(servicePage);

            //DegradationProfile Page
            section = WorkItem.SmartParts.AddNew<DegradationProfilePage.DegradationProfilePage>();
            section.SectionDesc = new SectionDesc("Degradation Profile", "");
            View.AddPageToView(section);

            //TreatmentFilter Page
            section = WorkItem.SmartParts.AddNew<TreatmentFilterPage.TreatmentFilterPage>();
            section.SectionDesc = new SectionDesc("Treatment Filter", "");
            View.AddPageToView(section);

            //Oci Page
            OciPage.OciPage ociPage = WorkItem.SmartParts.AddNew<OciPage.OciPage>();
            ociPage.SectionDesc = new SectionDesc("Service Index", "");
            View.AddPageToView(ociPage);

            //Link the oci page and the service page to each other
            ociPage.EffectSection = servicePage;
            // Links the two pages in both directions, so either one can reach the other through
            // EffectSection. Both objects must already exist, which is why this follows the
            // creation of both pages.
            servicePage.EffectSection = ociPage;

            // Adds this page only when the licence is present, so the view can hold fewer pages
            // than the full list.
            if (base.HasEnvironmentalParamLicense)
            {
                section = WorkItem.SmartParts.AddNew<ParameterPage>();
                section.SectionDesc = new SectionDesc("Environmental Parameter", "");
                View.AddPageToView(section);
            }

            //Advanced Setup Page
            section = WorkItem.SmartParts.AddNew<AdvancedSetupPage>();
            section.SectionDesc = new SectionDesc("Advanced Setup", "");
            View.AddPageToView(section);

            //Esri Publish Integration Page
            if (base.HasEsriIntegrationLicense)
            {
                section = WorkItem.SmartParts.AddNew<EsriPublishPage.EsriPublishPage>();
                section.SectionDesc = new SectionDesc("Esri ArcGIS Integration", "");
                View.AddPageToView(section);
            }
        }

        /// <summary>
        /// Loads the section data.
        /// </summary>
        /// <param name="section">The section.</param>
        public override void LoadSectionData(ISection section)
        {
            // The explicit cast in DataStore throws InvalidCastException if SectionData is a
            // non-null object that does not implement ITemplate.
            ITemplate dataStore = DataStore;

            // The first matching type test wins. Each branch wraps the same template in a new
            // model. For example, the Treatment page receives a new TreatmentPageModel around the
            // same dataStore that the Service page's model wraps.
            if (section is TsDescriptionPage.TsDescriptionPage)
            {
                var dataObject = new TsDescriptionPageDS(dataStore);
                section.LoadData(dataObject);
            }
            else if (section is ServicePage.ServicePage)
            {
                var dataObject = new ServicePageModel(dataStore);
                section.LoadData(dataObject);
            }
            else if (section is TreatmentFilterPage.TreatmentFilterPage)
            {
                var dataObject = new TreatmentFilterPageModel(dataStore);
                section.LoadData(dataObject);
            }
            else if (section is TreatmentPage.TreatmentPage)
            {
                var dataObject = new TreatmentPageModel(dataStore);
                section.LoadData(dataObject);
            }
            else if (section is OciPage.OciPage)
            {
                var dataObject = new OciPageModel(dataStore);
                section.LoadData(dataObject);
            }
            else if (base.HasEnvironmentalParamLicense && section is ParameterPage)
            {
                // A ParameterPage only reaches this branch when the licence is present. Without
                // the licence, its type test is skipped and the page falls through to the base
                // handling.
                var dataObject = new ParameterPageModel(dataStore);
                section.LoadData(dataObject);
            }
            else if (section is DegradationProfilePage.DegradationProfilePage)
            {
                var dataObject = new DegradationProfilePageModel(dataStore);
                section.LoadData(dataObject);
            }
            else if (section is AdvancedSetupPage)
            {
                var dataObject = new AdvancedSetupModel(dataStore);
                section.LoadData(dataObject);
            }
            else if (base.HasEsriIntegrationLicense && section is EsriPublishPage.EsriPublishPage)
            {
                var dataObject = new EsriPublishPageModel(dataStore);
                section.LoadData(dataObject);
            }
            else
            {
                // Any page not matched above, or a licensed page whose licence is absent, gets the
                // base presenter's default loading.
                base.LoadSectionData(section);
            }

        }

        /// <summary>
        /// Selecteds the page changing.
        /// </summary>
        /// <param name="current">The current.</param>
        /// <param name="selecting">The selecting.</param>
        /// <returns></returns>
        public override bool SelectedPageChanging(ISection current, ISection selecting)
        {
            // A change is allowed by default. Only a move onto the licensed Esri page can turn
            // this off.
            var enableChange = true;
            if (base.HasEsriIntegrationLicense && selecting is EsriPublishPage.EsriPublishPage)
            {
                // The template must be saved before the Esri page is shown. A cancelled save keeps
                // the user on the current page.
                enableChange = this.TrySave();
            }
            // The && short-circuits, so the base check is not consulted when the save was
            // cancelled.
            return enableChange && base.SelectedPageChanging(current, selecting);
        }

        /// <summary>
        /// Tries the save the Template.
        /// </summary>
        public bool TrySave()
        {
            // A new argument object is created on each call, so a cancel from an earlier attempt
            // cannot carry over.
            var arg = new SaveMainViewEventArg();
            // Publishes the save request at work item scope. Subscribers can set IsCancel on arg
            // before Fire returns.
            this.WorkItem.EventTopics["Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MPP_VIEW_ASK_SAVE"].Fire(this, arg, this.WorkItem, PublicationScope.WorkItem);
            // Returns true unless a subscriber marked the request as cancelled. If no subscriber
            // touches arg, the result is true.
            return !arg.IsCancel;
        }
    }
}

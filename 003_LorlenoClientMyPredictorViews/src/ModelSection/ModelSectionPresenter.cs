/*
 * Hosts the model section: once the view is set, it creates four child pages and adds them one
 * after another as Model Setup, Life Cycle, Treatment Criteria and Treatment Effect. When a page
 * asks for data, LoadSectionData wraps the shared model in the data object that matches the page's
 * type. When the user switches pages, the criteria and effect pages are refreshed as they are
 * entered, but only if the base class allows the switch.
 */
using Lorleno.Client.MyPredictor.Views.ModelSection;
using Lorleno.Client.MyPredictor.Views.ModelSection.LifeCyclePage;
using Lorleno.Client.MyPredictor.Views.ModelSection.ModelSettingPage;
using Lorleno.Client.MyPredictor.Views.ModelSection.ModelSettingPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentEffectPage;

namespace Lorleno.Client.MyPredictor.Views.ModelSection
{
    public class ModelSectionPresenter : Component.Sections.Root.RootSectionPresenter<IModelSection>
    {
        /// <summary>
        /// Exposes the section data as the core model. The cast goes through object, so it compiles
        /// for any SectionData type, but it throws InvalidCastException at runtime if the data is
        /// not an IModel.
        /// </summary>
        public BusinessEntity.Interfaces.Core.IModel DataStore => (BusinessEntity.Interfaces.Core.IModel)(object)SectionData;

        protected override void OnViewSet()
        {
            base.OnViewSet();
            // Each page is created through the work item's smart part collection, given its title
            // and then added to the view, reusing this one variable for all four pages.
            Lorleno.Common.Component.Sections.ISection childsection = null;

            childsection = WorkItem.SmartParts.AddNew<ModelSettingPage.ModelSettingPage>();
            childsection.SectionDesc = new Lorleno.Common.Component.Sections.SectionDesc("Model Setup", "");
            View.AddPageToView(childsection);

            childsection = WorkItem.SmartParts.AddNew<LifeCyclePage.LifeCyclePage>();
            childsection.SectionDesc = new Lorleno.Common.Component.Sections.SectionDesc("Life Cycle", "");
            View.AddPageToView(childsection);

            childsection = WorkItem.SmartParts.AddNew<TreatmentCriteriaPage.TreatmentCriteriaPage>();
            childsection.SectionDesc = new Lorleno.Common.Component.Sections.SectionDesc("Treatment Criteria", "");
            View.AddPageToView(childsection);

            childsection = WorkItem.SmartParts.AddNew<TreatmentEffectPage.TreatmentEffectPage>();
            childsection.SectionDesc = new Lorleno.Common.Component.Sections.SectionDesc("Treatment Effect", "");
            View.AddPageToView(childsection);
        }

        public override void LoadSectionData(Lorleno.Common.Component.Sections.ISection section)
        {
            // Each matched page gets a new data object built from the same model. The first
            // matching type builds its object and returns, and any other section falls through to
            // the base loader.
            BusinessEntity.Interfaces.Core.IModel model = DataStore;

            if (section is ModelSettingPage.ModelSettingPage)
            {
                var data = new ModelSettingPageDS(model);
                section.LoadData(data);
                return;
            }

            if (section is TreatmentCriteriaPage.TreatmentCriteriaPage)
            {
                var data = new TreatmentCriteriaPageModel(model);
                section.LoadData(data);
                return;
            }

            if (section is TreatmentEffectPage.TreatmentEffectPage)
            {
                var data = new TreatmentEffectPage.DataObjects.TreatmentEffectPageDS(model);
                section.LoadData(data);
                return;
            }

            if (section is LifeCyclePage.LifeCyclePage)
            {
                var data = new LifeCyclePageModel(model);
                section.LoadData(data);
                return;
            }

            base.LoadSectionData(section);
        }

        public override bool SelectedPageChanging(Lorleno.Common.Component.Sections.ISection current, Lorleno.Common.Component.Sections.ISection selecting)
        {
            // The refresh runs only when the base class accepts the switch. If the change is
            // refused, neither page is touched and false is returned.
            var result = base.SelectedPageChanging(current, selecting);

            if (result && selecting is TreatmentCriteriaPage.TreatmentCriteriaPage)
                ((TreatmentCriteriaPage.TreatmentCriteriaPage) selecting).Refresh();

            if (result && selecting is TreatmentEffectPage.TreatmentEffectPage)
                ((TreatmentEffectPage.TreatmentEffectPage)selecting).Refresh();

            return result;
        }
    }
}

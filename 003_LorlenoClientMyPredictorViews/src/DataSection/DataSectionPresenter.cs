/*
 * Builds the pages of a data node and hands each one its own model over the node's data. When the
 * view is set, the presenter adds the data setup page and the transformed data page through the
 * work item. When the framework later asks a page to load, LoadSectionData wraps the shared IData
 * in that page's model type. Both pages therefore read and write one store.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Views.DataSection.DsSettingPage;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.DataSection
{
    public class DataSectionPresenter : Component.Sections.Root.RootSectionPresenter<IDataSection>
    {
        /// <summary>
        /// The explicit cast throws if the section data is set to anything other than an IData.
        /// </summary>
        public IData DataStore => (IData)SectionData;

        /// <summary>
        /// The data node's pages, in this order: its settings (with re-import), then its
        /// transformed data.
        /// </summary>
        protected override void OnViewSet()
        {
            base.OnViewSet();
            ISection childsection;

            // AddNew creates the page inside the work item's SmartParts, so the work item owns it,
            // and the page appears in the view only once AddPageToView runs.
            childsection = WorkItem.SmartParts.AddNew<DsSettingPage.DsSettingPage>();
            childsection.SectionDesc = new SectionDesc("Data Setup", "");
            View.AddPageToView(childsection);

            childsection = WorkItem.SmartParts.AddNew<DsTransformedDataPage.DsTransformedDataPage>();
            childsection.SectionDesc = new SectionDesc("Transformed Data", "");
            View.AddPageToView(childsection);
        }

        /// <summary>
        /// Each call builds a fresh page model around the same DataStore, so page models hold no
        /// state apart from the store. Any other section falls through to the base loader.
        /// </summary>
        public override void LoadSectionData(ISection section)
        {
            if (section is DsSettingPage.DsSettingPage)
            {
                section.LoadData(new DsSettingPageModel(DataStore));
                return;
            }

            if (section is DsTransformedDataPage.DsTransformedDataPage)
            {
                section.LoadData(new DsTransformedDataPage.DataObjects.DsTransformedDataPageModel(DataStore));
                return;
            }

            base.LoadSectionData(section);
        }
    }
}

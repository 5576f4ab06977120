/*
 * Sets up the MCDM section. When its view is attached it creates one analysis page in the work
 * item and adds it to the view. When a page asks for data, that page gets an analysis view model
 * built over the section's model, and any other page is handed to the base presenter.
 */
using System;

using Lorleno.Common.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Sections.Root;

using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;

namespace Lorleno.Client.MyPredictor.Views.McdmSection
{
    public class McdmSectionPresenter : RootSectionPresenter<IMcdmSection>
    {
        #region Public properties
        /// <summary>
        /// Casts SectionData on every read, so this throws InvalidCastException if the section
        /// holds data that is not an IMcdmModel.
        /// </summary>
        public IMcdmModel DataStore
        {
            get
            {
                return (IMcdmModel)SectionData;
            }
        }
        #endregion

        #region Override methods
        protected override void OnViewSet()
        {
            base.OnViewSet();

            ISection section = null;

            section = WorkItem.SmartParts.AddNew<McdmAnalysisPage.View.McdmAnalysisPageControl>();
            section.SectionDesc = new SectionDesc("Multi-Criteria Decision Making", String.Empty);
            View.AddPageToView(section);
        }
        
        public override void LoadSectionData(ISection section)
        {
            // The type test decides which data the page receives; without it every page would get
            // the base presenter's data.
            if (section is McdmAnalysisPage.View.McdmAnalysisPageControl)
            {
                var analysisvm = new McdmAnalysisPage.ViewModel.McdmAnalysisPageViewModel(DataStore);
                section.LoadData(analysisvm);
            }
            else
            {
                base.LoadSectionData(section);
            }
        }

        #endregion
    }
}

/*
 * Root section presenter for the MCDM group area. When the view is set it adds a single
 * aggregation page. When that page asks for data, the presenter loads every MCDM model through a
 * short-lived data access processor and hands them to the page wrapped in an aggregation view
 * model. Sections of any other type fall through to the base implementation.
 */
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.Sections.Root;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Data;
using Lorleno.Common.Component.Sections;
using Lorleno.Common;
using Lorleno.Common.Data.DataAccess;
using Lorleno.Client.MyPredictor.Views.McdmGroupSection.McdmAggregationView;

namespace Lorleno.Client.MyPredictor.Views.McdmGroupSection
{
    public class McdmGroupSectionPresenter : RootSectionPresenter<IMcdmGroupSection>
    {
        protected override void OnViewSet()
        {
            // The base setup runs first so the view is ready before pages are added to it.
            base.OnViewSet();

            ISection section = null;

            section = new McdmAggregationView.McdmAggregationView();
            section.SectionDesc = new SectionDesc("MCDM Aggregation View", string.Empty);
            View.AddPageToView(section);
        }

        public override void LoadSectionData(ISection section)
        {
            if(section is McdmAggregationView.McdmAggregationView)
            {
                // The processor is disposed when the block ends, so the page must finish with it
                // inside LoadData.
                using (var processor = MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor())
                {
                    // The load is not filtered, so the aggregation view sees every MCDM model the
                    // processor returns.
                    var models = processor.Load<BusinessEntity.Interfaces.Mcdm.IMcdmModel>();
                    var data = new McdmAggregationView.McdmAggregationViewModel(models);
                    section.LoadData(data);
                }
            }
            else
            {
                // The type test above is the only routing, so any other section goes to the base
                // implementation.
                base.LoadSectionData(section);
            }
        }
    }
}

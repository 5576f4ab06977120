/*
 * Presenter whose DataStore gives the section's data typed as the page's data-store interface.
 */
using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.SustainabilityCostPage
{
    public class SustainabilityCostPagePresenter : BaseSectionPresenter<ISustainabilityCostPage>
    {
        public ISustainabilityCostPageDS DataStore
        {
            get { return (ISustainabilityCostPageDS)SectionData; }
        }
    }
}

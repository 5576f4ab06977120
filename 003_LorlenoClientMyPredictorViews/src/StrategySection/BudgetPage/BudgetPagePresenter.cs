using Lorleno.Client.MyPredictor.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage
{
    /// <summary>
    /// Presenter of the Budget page.
    /// </summary>
    public class BudgetPagePresenter : BaseSectionPresenter<IBudgetPage>
    {
        /// <summary>
        /// The budget page data store.
        /// </summary>
        public IBudgetPageDS DataStore
        {
            get { return (IBudgetPageDS)SectionData; }
        }
    }
}

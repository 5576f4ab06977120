using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.StrategySection.StrategySettingPage.DataObjects;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.StrategySettingPage
{
    /// <summary>
    /// Presenter that is used in the Strategy Setting Page
    /// </summary>
    public class StrategySettingPagePresenter : BaseSectionPresenter<IStrategySettingPage>
    {
        #region Properties
        /// <summary>
        /// Get the Strategy Setting Page data store.
        /// </summary>
        public IStrategySettingPageDS DataStore { get { return (IStrategySettingPageDS)SectionData; } }
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor for StrategySettingPagePresenter.
        /// </summary>
        public StrategySettingPagePresenter()
        {
        }
        #endregion
    }
}

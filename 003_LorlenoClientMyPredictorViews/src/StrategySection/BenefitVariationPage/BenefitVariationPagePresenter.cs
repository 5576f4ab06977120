using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage.RiskBenefitVariation;
using Lorleno.Common.Component.Sections;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage
{
    /// <summary>
    /// Presenter of the Benefit Variation page.
    /// </summary>
    public class BenefitVariationPagePresenter : BaseSectionPresenter<IBenefitVariationPage>
    {
        public BenefitVariationPageViewModel DataStore
        {
            get { return (BenefitVariationPageViewModel)SectionData; }
        }

        /// <summary>
        /// The risk control gets the risk variations; other sections load as usual.
        /// </summary>
        public override void LoadSectionData(ISection section)
        {
            if (section is RiskBenefitVariationControl)
                section.LoadData(DataStore.RiskVariation);
            else
                base.LoadSectionData(section);
        }
    }
}

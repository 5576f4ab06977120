using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage.DataObject;
using Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage.RiskBenefitVariation;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage
{
    /// <summary>
    /// The benefit variations of a strategy: per treatment and analysis year, per treatment filter
    /// score, and per risk band. Each record writes its edits to the strategy.
    /// </summary>
    public class BenefitVariationPageViewModel : IBenefitVariationPageViewModel
    {
        private readonly BindingList<BenefitVariationTreatmentRecord> _treatmentRecords;

        public BenefitVariationPageViewModel(IStrategy strategy)
        {
            _treatmentRecords = new BindingList<BenefitVariationTreatmentRecord>(
                strategy.TreatmentSettings.Select(t => new BenefitVariationTreatmentRecord(t, strategy.NumAnalysisYears)).ToList());
            TypeVariation = new TFilterBenefitVariationViewModel(strategy);
            RiskVariation = new RiskBenefitVariationModel(strategy);
        }

        public BindingList<BenefitVariationTreatmentRecord> TreatmentRecords
        {
            get { return _treatmentRecords; }
        }

        public TFilterBenefitVariationViewModel TypeVariation { get; private set; }

        public RiskBenefitVariationModel RiskVariation { get; private set; }
    }
}

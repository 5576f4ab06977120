/*
 * Edits a strategy of the small engine portfolio through the Benefit Variation page's view model
 * and checks that each edit lands on the strategy itself: a per-year treatment variation, a
 * treatment-filter score variation, and a risk variation that is added and then removed.
 */
using System.Linq;
using Lorleno.Client.MyPredictor.Views.StrategySection.BenefitVariationPage;
using MyPredictor.Tests.Engine;
using NUnit.Framework;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The Benefit Variation page's view model over a strategy of the small engine portfolio, edited
    /// as the page's grids edit it.
    /// </summary>
    [TestFixture]
    public class BenefitVariationPageTests
    {
        [Test]
        public void TreatmentYear_TreatmentFilter_AndRiskEdits_ReachTheStrategy()
        {
            var portfolio = new EnginePortfolio(1000);
            var strategy = portfolio.Simulation.Strategy;
            var model = new BenefitVariationPageViewModel(strategy);

            var treatment = model.TreatmentRecords.Single();
            Assert.That(treatment.BenefitYearVariationRecords.Select(r => r.Year), Is.EqualTo(new[] { 1, 2, 3, 4, 5 }));
            // Setting 25 from year 4 to the end covers years 4 and 5, so the strategy ends up with
            // two year variations, each stored as the fraction 0.25.
            Assert.That(treatment.UpdateVariationFromSelectedYearToEnd(4, 25), Is.Null);
            Assert.That(strategy.TreatmentSettings.Single().BenefitYearVariationList.OrderBy(v => v.Year).Select(v => v.Variation),
                Is.EqualTo(new[] { 0.25, 0.25 }));

            var filter = model.TypeVariation.BenefitTypeScoreRecords.Single();
            filter.Score1Variation = 20;
            Assert.That(filter.UpdateVariation(), Is.Null.Or.Empty);
            // The score variation is saved against the portfolio's Surface filter, and the 20
            // entered on the page is kept as 0.2.
            var saved = strategy.BenefitTypeVariationList.Single(v => v.TreatmentFilter.Oid == portfolio.Surface.Oid);
            Assert.That(saved.TypeVariationItems.Single(i => i.Score == 1).Variation, Is.EqualTo(0.2).Within(1e-9));

            var risk = model.RiskVariation.CreateRiskBenefitVariationRecord();
            risk.Variation = 15;
            Assert.That(strategy.RiskBenefitVariationList.Single().Variation, Is.EqualTo(0.15).Within(1e-9));
            model.RiskVariation.RemoveRiskBenefitVariationRecord(risk);
            Assert.That(strategy.RiskBenefitVariationList, Is.Empty);
        }
    }
}

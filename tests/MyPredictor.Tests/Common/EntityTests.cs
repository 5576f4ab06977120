/*
 * Checks entities reached from a portfolio made by a data access processor. SetUp creates a new
 * DataComponentFacade, a processor from it and a named portfolio for each test, and TearDown
 * disposes the processor and then the facade. The tests cover the portfolio's name rule, a
 * degradation profile's condition order and name uniqueness, the removal of a unit cost variation
 * from the treatment hierarchies of an existing strategy, and reading back the data import
 * settings stored on a data set.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Common.Toolkit.Validation;
using NUnit.Framework;

namespace MyPredictor.Tests.Common
{
    /// <summary>
    /// Entities made as the program makes them: a portfolio created through the data access
    /// processor of a (here in-memory) portfolio store.
    /// </summary>
    [TestFixture]
    public class EntityTests
    {
        /// <summary>
        /// The facade creates the processor and the processor creates the portfolio, so the three
        /// are recreated together for every test and no state carries over between tests.
        /// </summary>
        private DataComponentFacade facade;
        private IMyPredictorDataAccessProcessor dap;
        private IPortfolio portfolio;

        [SetUp]
        public void CreatePortfolio()
        {
            facade = new DataComponentFacade();
            dap = facade.CreateDataAccessProcessor();
            portfolio = dap.Create<IPortfolio>();
            // The name is set so that every test starts from a portfolio that passes validation,
            // which the first assertion of ANewPortfolioIsValidOnlyWithAName depends on.
            portfolio.ShortDescription = "Roads";
        }

        [TearDown]
        public void Close()
        {
            // Disposal runs in the reverse order of creation: the processor goes before the facade
            // it came from.
            dap.Dispose();
            facade.Dispose();
        }

        [Test]
        public void ANewPortfolioIsValidOnlyWithAName()
        {
            Assert.That(portfolio.GenerateValidationStrings(), Is.Empty);
            Assert.That(portfolio.IsValid, Is.True);

            // A name of only spaces fails the same rule as an empty name.
            portfolio.ShortDescription = "   ";

            Assert.That(portfolio.IsValid, Is.False);
            // The indexer gives the bare message, while GenerateValidationStrings prefixes each
            // message with the property name and " - ".
            Assert.That(((IDataErrorInfo)portfolio)["ShortDescription"], Is.EqualTo("Can not be empty"));
            Assert.That(portfolio.GenerateValidationStrings(), Is.EqualTo(new[] { "ShortDescription - Can not be empty" }));
        }

        [Test]
        public void AProfileReportsItsConditionsAndItsDuplicateName()
        {
            // AddTemplate seeds the template with degradation profiles, and this test takes one of
            // them by name and checks that it starts out valid.
            var template = portfolio.AddTemplate("1", "Pavements");
            var profile = template.DegradationProfiles.First(p => p.ShortDescription == "Cysalix Life Cycle Profile B");
            Assert.That(profile.IsValid, Is.True);

            profile.Conditions.ElementAt(2).RULPercentage = 0.6;
            // The new name already belongs to another seeded profile of the same template, which
            // produces the uniqueness message.
            profile.ShortDescription = "Cysalix Life Cycle Profile C";

            // State 1 keeps 0.5, now below state 2's 0.6: both neighbours report the order.
            Assert.That(profile.GenerateValidationStrings(), Is.EquivalentTo(new[]
            {
                "ShortDescription - Degradation Profile Name must be unique.",
                "RULPercentage - RL(%) must be larger than next service state.",
                "RULPercentage - RL(%) must be Smaller than previous service state."
            }));
            // Asked for Conditions, the profile gives one message only, the "larger than next" one
            // reported by the earlier state, although two condition messages exist.
            Assert.That(((IDataErrorInfo)profile)["Conditions"], Is.EqualTo("RL(%) must be larger than next service state."));
        }

        /// <summary>
        /// The template announces a removed unit cost variation as Remove; the treatment strategies
        /// read it as Delete and drop their row for it.
        /// </summary>
        [Test]
        public void RemovingAUnitCostVariationRemovesItsRowFromTheTreatmentStrategies()
        {
            var template = portfolio.AddTemplate("1", "Pavements");
            // The treatment identity is added before the strategy so the strategy gets exactly one
            // treatment setting, which Single needs; the variation is added after the strategy and
            // still reaches that treatment's hierarchies.
            template.AddTreatmentIdentity();
            var strategy = template.AddStrategy();
            var variation = template.AddUnitCostVariation();
            var treatment = strategy.TreatmentSettings.Single();
            // This precondition shows the variation was really present, so the absence checked
            // after removal means something.
            Assert.That(treatment.TreatmentHierarchies.Select(h => h.Variation), Has.Member(variation));

            template.RemoveUnitCostVariation(variation);

            Assert.That(treatment.TreatmentHierarchies.Select(h => h.Variation), Has.No.Member(variation));
        }

        /// <summary>
        /// As the Excel provider stores its last settings in the data set and reads them back on
        /// the next import.
        /// </summary>
        [Test]
        public void TheLastImportSettingsAreKeptWithTheData()
        {
            // AddData gives the template's data set, which carries the import settings.
            var data = portfolio.AddTemplate("1", "Pavements").AddData();

            data.DataImportSettings = new DataImportSettings
            {
                LastProvider = "Excel",
                LastProviderDataImportSettings = new List<KeyValuePair>
                {
                    new KeyValuePair("ExcelFilePath", @"C:\data\assets.xlsx"),
                    new KeyValuePair("SelectedSheetName", "Sheet1")
                }
            };

            // The settings are read back through the same property, and Single on each key
            // requires that key to appear exactly once.
            var stored = data.DataImportSettings;
            Assert.That(stored.LastProvider, Is.EqualTo("Excel"));
            Assert.That(stored.LastProviderDataImportSettings.Single(s => s.Key == "ExcelFilePath").Value, Is.EqualTo(@"C:\data\assets.xlsx"));
            Assert.That(stored.LastProviderDataImportSettings.Single(s => s.Key == "SelectedSheetName").Value, Is.EqualTo("Sheet1"));
        }
    }
}

/*
 * Checks the Strategy Setup and Budget page data objects against a strategy built in an in-memory
 * XPO session. SetUp makes a new session and strategy for each test, so no state carries from one
 * test to the next. One test sets the analysis years through the setting page and then reads the
 * budget page. The other writes a budget value through a budget record and checks both the
 * strategy and the record's error text.
 */
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.MyPredictor.Views.StrategySection.BudgetPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.StrategySection.StrategySettingPage.DataObjects;
using NUnit.Framework;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The Strategy Setup and Budget pages over one strategy, with the data objects
    /// StrategySectionPresenter gives each page.
    /// </summary>
    [TestFixture]
    public class StrategyBudgetPageTests
    {
        private IStrategy _strategy;

        [SetUp]
        public void SetUp()
        {
            // A new in-memory data store for each test keeps each portfolio separate and needs no
            // database.
            var session = new UnitOfWork(new SimpleDataLayer(new InMemoryDataStore()));
            var template = new Portfolio(session).AddTemplate("Roads", "Roads");
            _strategy = template.AddStrategy();
        }

        [Test]
        public void SettingYears_MarksBudgetDirty_AndBudgetPageListsOneRecordPerYear()
        {
            var setting = new StrategySettingPageDS(_strategy);
            int dirty = 0;
            setting.OnCreateDirtyPage += (s, e) => dirty++;

            setting.NumAnalysisYears = 4;
            // Assigning the same value a second time must not raise the dirty event again, so the
            // count stays at 1.
            setting.NumAnalysisYears = 4;

            Assert.That(dirty, Is.EqualTo(1));
            // The budget page is built after the years change, so its records reflect the
            // strategy's budgets as they are at that point.
            var budget = new BudgetPageDS(_strategy);
            Assert.That(budget.BudgetRecords.Select(r => r.Year), Is.EquivalentTo(_strategy.Budgets.Select(b => b.Year)));
            Assert.That(budget.BudgetRecords.Count(), Is.EqualTo(4));
        }

        [Test]
        public void BudgetValue_IsWrittenToTheStrategy_AndANegativeOneIsAnError()
        {
            var record = (BudgetRecord)new BudgetPageDS(_strategy).BudgetRecords.First();

            record.Value = 250;
            Assert.That(_strategy.Budgets.Single(b => b.Year == record.Year).BudgetValue, Is.EqualTo(250));
            // The record's indexer gives the error text for a property, and an empty string means
            // no error.
            Assert.That(record[BudgetRecord.Properties.VALUE], Is.Empty);

            // A negative budget is still assigned, but the record now reports an error and is no
            // longer valid.
            record.Value = -1;
            Assert.That(record[BudgetRecord.Properties.VALUE], Is.Not.Empty);
            Assert.That(record.IsValid, Is.False);
        }
    }
}

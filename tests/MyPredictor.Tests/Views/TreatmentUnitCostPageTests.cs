/*
 * Checks that the unit cost variation import's mapping step reads text rows from a DataSet and
 * writes each good variance into the strategy's treatment hierarchy as a fraction. It also checks
 * that the step returns one message for each row it cannot apply, and that such a row leaves the
 * earlier good value in place.
 */
using System.Data;
using System.Linq;
using Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage;
using Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage.CostVariationWizard;
using MyPredictor.Tests.Engine;
using NUnit.Framework;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The unit cost variation import's mapping step over the Treatment Unit Cost page's records,
    /// as the wizard hands them the source read in its first step.
    /// </summary>
    [TestFixture]
    public class TreatmentUnitCostPageTests
    {
        [Test]
        public void VariationImport_SetsTheMappedVariances_AndReportsEachBadRow()
        {
            var portfolio = new EnginePortfolio(1000);
            portfolio.Template.AddUnitCostVariation().UniqueName = "Urban";
            var strategy = portfolio.Simulation.Strategy;
            var page = new TreatmentUnitCostPageModel(strategy);
            var source = new DataSet();
            var table = source.Tables.Add("Variations");
            foreach (var column in new[] { "Treatment", "Variation", "Variance" })
                table.Columns.Add(column);
            // The name is lower case, so the expected result holds only if treatment names match
            // without regard to case; the variance 25 is a percentage and should become 0.25.
            table.Rows.Add("reseal", "Urban", "25");
            table.Rows.Add("Patch", "Urban", "10");
            // The same treatment again, with a variance that is not a number; the variance still
            // reads 0.25 afterwards, so this row writes nothing.
            table.Rows.Add("Reseal", "Urban", "abc");

            var messages = new TreatmentUnitCostVariationMappingModel(page.TreatmentRecords, source).ValidateMapping(
                new TreatmentUnitCostVariationMappingModel.ColumnName { TreatmentName = "Treatment", VarianceName = "Variation", Variance = "Variance" });

            // The messages come in row order, one for each bad row; the good row adds none.
            Assert.That(messages, Is.EqualTo(new[] { "Treatment name, Patch, does not exist", "Unable to convert variance, abc, to number" }));
            Assert.That(strategy.TreatmentSettings.Single().TreatmentHierarchies.Single().Variance, Is.EqualTo(0.25).Within(1e-9));
        }
    }
}

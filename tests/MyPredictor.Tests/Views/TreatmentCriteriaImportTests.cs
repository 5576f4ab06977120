/*
 * Tests the treatment criteria import on a small CSV. Mapping writes a header and the given rows
 * to a temporary file, reads it through DataSectionTests.ReadCsv and deletes it. It then builds
 * the page model's treatments and maps the Condition service and Surface filter to their
 * same-named columns. Import validates with Treatment and Situation as the name columns. One
 * unknown treatment fails the whole file and adds no situation, while the good row on its own
 * becomes a new situation with its Condition range and active Surface hierarchies.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage.ImportWizard;
using MyPredictor.Tests.Engine;
using NUnit.Framework;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The treatment criteria import: a CSV read by the "Choose Data Source" provider, mapped to the
    /// model's services and treatment filters, checked row by row before any situation is written.
    /// </summary>
    [TestFixture]
    public class TreatmentCriteriaImportTests
    {
        private static TreatmentCriteriaMappingModel Mapping(EnginePortfolio portfolio, params string[] lines)
        {
            // A random name in the temp folder keeps each call's CSV apart; the file is deleted as
            // soon as it is read.
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
            var source = DataSectionTests.ReadCsv(path, string.Join("\n", new[] { "Treatment,Situation,Condition,Surface" }.Concat(lines)), out _);
            File.Delete(path);

            var page = new TreatmentCriteriaPageModel(portfolio.Simulation.Model);
            // CreateCriteriaData fills page.Treatments, which the wizard model is built from, so
            // it must run first.
            page.CreateCriteriaData();
            var mapping = new TreatmentCriteriaMappingModel(new TreatmentCriteriaImportWizardModel(source, page.Treatments));
            mapping.ServiceCriteriaMappings.Single(m => m.Name == "Condition").MappedValue = "Condition";
            mapping.TreatmentFilterMappings.Single(m => m.Name == "Surface").MappedValue = "Surface";
            return mapping;
        }

        private static bool Import(TreatmentCriteriaMappingModel mapping, List<InvalidRecord> invalid)
        {
            // ValidateMapping takes invalid by ref and adds one record per bad row, which the test
            // then reads.
            var columns = new TreatmentCriteriaMappingModel.ColumnName { TreatmentName = "Treatment", SituationName = "Situation" };
            return mapping.ValidateMapping(ref invalid, columns);
        }

        [Test]
        public void ImportAddsTheSituationsOfItsRowsAndRefusesAFileWithABadRow()
        {
            var portfolio = new EnginePortfolio(100);
            var reseal = portfolio.Simulation.Model.TreatmentSettings.Single();
            reseal.TreatmentSituations.Single().Description = "Existing";
            // The row targets Reseal with a new situation "Imported". Its Condition "20;60;false"
            // is asserted below as a range of 20 to 60, and its Surface entries "na;L1" as active
            // hierarchies -1 and 0.
            const string good = "Reseal,Imported,20;60;false,na;L1";

            var invalid = new List<InvalidRecord>();
            Assert.That(Import(Mapping(portfolio, good, "Overlay,Other,all,all"), invalid), Is.False);
            Assert.That(invalid.Select(r => r.TreatmentName + ": " + r.Message), Is.EqualTo(new[] { "Overlay: Treatment record does not exist." }));
            // Reseal keeps only its "Existing" situation: the good row was not written because
            // another row in the same file failed.
            Assert.That(reseal.TreatmentSituations.Count(), Is.EqualTo(1));

            invalid.Clear();
            // If the check fails, the assertion message joins the invalid records' messages.
            Assert.That(Import(Mapping(portfolio, good), invalid), Is.True, string.Join("; ", invalid.Select(r => r.Message)));
            var imported = reseal.TreatmentSituations.Single(s => s.Description == "Imported");
            var condition = imported.ServiceTriggers.Single(t => t.Identity.ShortDescription == "Condition");
            Assert.That(new[] { condition.NativeMin, condition.NativeMax }, Is.EqualTo(new[] { 20d, 60d }));
            Assert.That(imported.TypeTriggers.Single().Triggers.Where(t => t.Active == Lorleno.Common.TriggerState.Active).Select(t => t.Hierarchy),
                Is.EquivalentTo(new[] { -1, 0 }));
        }
    }
}

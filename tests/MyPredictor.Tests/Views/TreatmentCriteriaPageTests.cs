using System.ComponentModel;
using System.Linq;
using Lorleno.Client.MyPredictor.Report.Components.ProgressTracker;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.CriteriaReport;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage;
using MyPredictor.Tests.Engine;
using NUnit.Framework;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The Treatment Criteria page's data (its model's treatments and their trigger situations) as
    /// the printable criteria report and the CSV export read it.
    /// </summary>
    [TestFixture]
    public class TreatmentCriteriaPageTests
    {
        private static TreatmentCriteriaPageModel PageModel(EnginePortfolio portfolio)
        {
            var model = new TreatmentCriteriaPageModel(portfolio.Simulation.Model);
            model.CreateCriteriaData();
            return model;
        }

        [Test]
        public void CriteriaReportDataSetHasARowPerSituation()
        {
            var portfolio = new EnginePortfolio(100);
            var page = PageModel(portfolio);
            var reseal = page.Treatments.Single();
            reseal.CreateSituation().TreatmentSituation.Description = "Second";

            var dataSet = (DataSetMatrix)new DataSetGenerator().CreateDataSet("Portfolio", "Model", page.Treatments, null);

            Assert.That(dataSet.Treatment.Rows.Count, Is.EqualTo(1));
            Assert.That(dataSet.Situation.Rows.Cast<DataSetMatrix.SituationRow>().Select(r => r.TreatmentOid),
                Is.EqualTo(new[] { reseal.TreatmentIdentityOid, reseal.TreatmentIdentityOid }));
            Assert.That(dataSet.Situation.Rows.Cast<DataSetMatrix.SituationRow>().Last().SituationName, Is.EqualTo("Second"));
            // Per situation one row for each of the two services and one for the treatment filter.
            Assert.That(dataSet.Service.Rows.Count, Is.EqualTo(4));
            Assert.That(dataSet.TreatmentFilter.Rows.Count, Is.EqualTo(2));
        }

        [Test]
        public void CsvExportWritesARowPerSituationWithItsCriteria()
        {
            var portfolio = new EnginePortfolio(100);
            var condition = portfolio.Simulation.Model.TreatmentSettings.Single().TreatmentSituations.Single()
                .ServiceTriggers.Single(t => t.Identity.ShortDescription == "Condition");
            condition.NativeMin = 20;
            condition.NativeMax = 60;
            var export = new ExportTreatmentCriteriaData(PageModel(portfolio));

            var rows = export.FillData(new ExportTracker(new BackgroundWorker { WorkerReportsProgress = true }));

            Assert.That(rows.Count, Is.EqualTo(1));
            var cells = rows.Rows[0].Cells;
            Assert.That(export.Columns.Select(c => c.Name), Is.EqualTo(new[] { "Treatment Name", "Situation Name", "Condition", "Safety", "Surface" }));
            Assert.That(cells, Is.EqualTo(new object[] { "Reseal", null, "20;60;false", "none", "none" }));
        }
    }
}

/*
 * Runs one analysis over the engine portfolio once for the fixture and shares the portfolio and
 * its result with both tests. The export test builds the simulation export data and lets the
 * export filter settings give their defaults. It then narrows them to four columns and treatment
 * years only, runs the export task and writes CSV to a temporary file, whose rows it checks
 * against the run's treatments. The report test checks the works prioritisation and pricing totals
 * against sums taken straight from the result.
 */
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Report;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Client.MyPredictor.Report.Components.ProgressTracker;
using Lorleno.Client.MyPredictor.Report.ExportReport;
using Lorleno.Client.MyPredictor.Report.TreatmentSummaryReport;
using Lorleno.Client.MyPredictor.Views.ReportView.Components.ExportSettings;
using MyPredictor.Tests.Engine;
using NUnit.Framework;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The report viewer's exports and static reports over one simulation run: the export filter
    /// settings, export task and CSV writer as GroupReportPresenter chains them, and the pricing and
    /// works prioritisation reports over ReportManager's data sets.
    /// </summary>
    [TestFixture]
    public class ReportViewerTests
    {
        private EnginePortfolio _portfolio;
        private IAnalysisResult _result;

        [OneTimeSetUp]
        public void RunSimulation()
        {
            _portfolio = new EnginePortfolio(10000);
            var task = new RunAnalysisTask(_portfolio.Simulation);
            // The task's work is called directly on the test thread, and its Result is read once
            // that call returns.
            task.DoWork();
            _result = task.Result;
        }

        [Test]
        public void SimulationExport_WritesTheChosenColumnsOfTheTreatmentYears()
        {
            var tracker = new ReportTracker(new BackgroundWorker { WorkerReportsProgress = true });
            var records = new[] { new GroupRecord(_portfolio.Simulation, _result) }.Cast<IGroupRecord>();
            var data = (ExportData)new PredefinedReportRepository().CreateData(ReportType.SIMULATION_EXPORT, tracker, records, false);
            var view = new ExportFilterSettings(data);
            view.LoadData(new ExportSettingsModel());
            view.GenerateResult();
            var settings = view.Result;
            // Unchanged settings pick CSV and every column of the export data, in its order.
            Assert.That(settings.filetype, Is.EqualTo(ExportToCsvHelper.FileExtensionCsv));
            Assert.That(settings.SelectedColumns, Is.EqualTo(data.Columns.Select(c => c.Name)));
            settings.SelectedColumns = new[] { "Year", "Unique Asset ID", "Treatment Name", "Estimated Cost" };
            settings.TreatmentOnly = true;

            // The task filters the data by the chosen maximum year, columns and treatment-only
            // flag before the helper writes it.
            var task = new ExportTask(data, settings.MaxYear, settings.SelectedColumns, settings.TreatmentOnly);
            task.DoWork();
            var path = Path.GetTempFileName();
            new ExportToCsvHelper().ExportToCsv(data.Columns, task.Result, path);

            // The file is read and deleted before any assertion, so a failed check leaves no
            // temporary file behind.
            var lines = File.ReadAllLines(path);
            File.Delete(path);
            Assert.That(lines[0], Is.EqualTo("Year,Unique Asset ID,Treatment Name,Estimated Cost"));
            var treated = _result.Years.Where(y => y.Year <= settings.MaxYear).SelectMany(y => y.Treatments.Select(t => y.Year + "," + t.UniqueAssetId + ",Reseal"));
            // Only the first three fields of each row are compared, as a set, with one
            // Year,Asset,Reseal row per treatment up to MaxYear; the check that follows keeps an
            // empty run from passing.
            Assert.That(lines.Skip(1).Select(l => string.Join(",", l.Split(',').Take(3))), Is.EquivalentTo(treated));
            Assert.That(lines.Length, Is.GreaterThan(1));
        }

        [Test]
        public void PricingAndWorksReports_TotalTheTreatmentsOfTheRun()
        {
            var manager = new ReportManager();
            var treatments = _result.Years.Sum(y => y.Treatments.Sum(t => t.Cost));
            // A positive treatment total keeps the works comparison below from passing on zeros.
            Assert.That(treatments, Is.GreaterThan(0));

            var works = new TreatmentSummaryReport("Plan", manager.GetReportDataSet(_portfolio.Simulation, _result, ReportType.WORKS_PRIORITISATION));
            Assert.That(works.TotalCost, Is.EqualTo(treatments).Within(1e-6));

            var options = new PricingReportOptions { AnnualOperation = 100, TotalProperties = 4, InternalFunding = 50 };
            var pricing = new PricingReport("Plan", options, manager.GetReportDataSet(_portfolio.Simulation, _result, ReportType.ANNUITY_PRICING), false);
            var years = _result.Years.Count();
            // The pricing total is the treatment cost plus each year's maintenance and user cost
            // plus 100 annual operation per year. The price per property takes the 50 internal
            // funding off that total and spreads the rest over the years and the 4 properties. For
            // example, a 5-year run totalling 10050 gives (10050 - 50) / 5 / 4 = 500.
            var total = treatments + _result.Years.Sum(y => y.Maintenance + y.UserCost) + 100 * years;
            Assert.That(pricing.TotalCost, Is.EqualTo(total).Within(1e-6));
            Assert.That(pricing.AnnualPricePerProperty, Is.EqualTo((total - 50) / years / 4).Within(1e-6));
        }
    }
}

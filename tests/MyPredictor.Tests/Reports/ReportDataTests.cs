using System.Data;
using System.Linq;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Report;
using Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.AnalysisReport.SubReports;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Common.ProgressTracker;
using MyPredictor.Tests.Engine;
using NUnit.Framework;

namespace MyPredictor.Tests.Reports
{
    /// <summary>
    /// The engine's small portfolio (four assets, one treatment "Reseal" at unit cost 10, yearly
    /// budget 10000) is run as the program runs it, through RunAnalysisTask, and the report data
    /// sets are built from that result.
    /// </summary>
    [TestFixture]
    public class ReportDataTests
    {
        private EnginePortfolio _portfolio;
        private IAnalysisResult _result;

        [OneTimeSetUp]
        public void RunAnalysis()
        {
            _portfolio = new EnginePortfolio(10000);
            using (var task = new RunAnalysisTask(_portfolio.Simulation))
            {
                task.DoWork();
                _result = task.Result;
            }
        }

        [Test]
        public void RunAnalysisTaskGivesAYearlyResultWithTheTriggeredTreatments()
        {
            Assert.AreEqual(new[] { 1, 2, 3, 4, 5 }, _result.Years.Select(y => y.Year).ToArray());
            // Condition state 3 or worse triggers in year 1: A2, A3 and A4, at 10 per unit of length.
            var first = _result.Years.Single(y => y.Year == 1);
            CollectionAssert.AreEquivalent(new[] { "A2", "A3", "A4" }, first.Treatments.Select(t => t.UniqueAssetId));
            Assert.AreEqual(4000, first.Treatments.Sum(t => t.Cost), 1e-6);
        }

        [Test]
        public void FundingReportYearlyTreatmentTotalsEqualTheTreatmentCosts()
        {
            var factory = new GeneralFundingReportFactory();
            var ds = (GeneralFundingReportDs)factory.CreateData(new EmptyTracker(),
                new IGroupRecord[] { new GroupRecord(_portfolio.Simulation, _result) }, false);

            foreach (var year in _result.Years)
            {
                var reseal = ds.Records.Single(r => r.Year == year.Year && r.Key == "Reseal");
                Assert.AreEqual(year.Treatments.Sum(t => t.Cost), reseal.Value, 1e-6, "year " + year.Year);
            }

            // The control the viewer shows takes the data set as it is.
            var control = (GeneralFundingReport)factory.CreateControl();
            factory.LoadData(control, ds);
            Assert.AreSame(ds, control.DataSource);
        }

        [Test]
        public void WorksPrioritisationDataSetSumsTheCostPerYearAndTreatment()
        {
            var set = new ReportManager().GetReportDataSet(_portfolio.Simulation, _result, ReportType.WORKS_PRIORITISATION);

            var rows = set.Tables["Row"].Rows.Cast<DataRow>().ToList();
            foreach (var year in _result.Years.Where(y => y.Treatments.Any()))
            {
                var row = rows.Single(r => (int)r["result_year"] == year.Year);
                Assert.AreEqual("Reseal", row["treatment_name"]);
                Assert.AreEqual(year.Treatments.Sum(t => t.Cost), (double)row["cost"], 1e-6);
            }
            Assert.AreEqual(_result.Years.Count(y => y.Treatments.Any()), rows.Count);
            // The pivoted table has one row per year with a treatment and a column per treatment.
            Assert.AreEqual(rows.Count, set.Tables["Column"].Rows.Count);
        }

        [Test]
        public void ReportTypeWithoutAGeneratorGivesNoDataSet()
        {
            Assert.IsNull(new ReportManager().GetReportDataSet(_portfolio.Simulation, _result, ReportType.BACKLOG));
        }
    }
}

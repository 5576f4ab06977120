/*
 * Runs the engine portfolio once per fixture through RunAnalysisTask and builds report data from
 * its result the way the report viewer does, through PredefinedReportRepository or ReportManager.
 * One test runs every listed predefined report type through data, control creation and loading;
 * the others compare a report's numbers with sums taken straight from the analysis result, with
 * TreatmentCostByYear as the reference for the cost reports.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Report;
using Lorleno.Client.MyPredictor.Report.ComparisonReport.DataObjects;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Client.MyPredictor.Report.Components.ProgressTracker;
using MyPredictor.Tests.Engine;
using NUnit.Framework;

namespace MyPredictor.Tests.Reports
{
    /// <summary>
    /// The reports of a simulation run as the program runs it (RunAnalysisTask), their data sets
    /// built as the report viewer builds them (PredefinedReportRepository with a report tracker,
    /// the records and the licence flag; ReportManager for the static reports).
    /// </summary>
    [TestFixture]
    public class PredefinedReportTests
    {
        private EnginePortfolio _portfolio;
        private IAnalysisResult _result;

        [OneTimeSetUp]
        public void RunSimulation()
        {
            _portfolio = new EnginePortfolio(10000);
            _portfolio.Simulation.ShortDescription = "Renewal plan";
            // A label per filter score, from N/A (-1) to end of life (6).
            _portfolio.Surface.Labels = new[] { "N/A", "0", "1", "2", "3", "4", "5", "EoL" };
            // Run once for the fixture; every test reads the same _portfolio and _result, so none
            // should change them.
            var task = new RunAnalysisTask(_portfolio.Simulation);
            task.DoWork();
            _result = task.Result;
            Assert.IsNotNull(_result);
        }

        private object CreateData(ReportRepository repository, ReportType type)
        {
            // The tracker is given a worker that reports progress, as it would be under the
            // viewer.
            var tracker = new ReportTracker(new BackgroundWorker { WorkerReportsProgress = true });
            var records = new[] { new GroupRecord(_portfolio.Simulation, _result) };
            // One group record of the simulation and its result; the last argument is false.
            return repository.CreateData(type, tracker, records.Cast<IGroupRecord>(), false);
        }

        private Dictionary<int, double> TreatmentCostByYear()
        {
            // One entry per result year; a year with no treatments sums to 0 and still has an
            // entry.
            return _result.Years.ToDictionary(y => y.Year, y => y.Treatments.Sum(t => t.Cost));
        }

        [Test]
        public void EveryPredefinedReportBuildsItsDataAndShowsIt()
        {
            var repository = new PredefinedReportRepository();
            var types = new[]
            {
                ReportType.BUDGET_AGGRAGATION, ReportType.COMPARATIVE_ANALYSIS, ReportType.BUDGET_DISTRIBUTION_COMPARISON,
                ReportType.NET_PRESENT_COMPARISON, ReportType.SERVICE_LEVEL_COMPARISON, ReportType.YEAR_COMPARISON,
                ReportType.COMMUNITY_CONSULTATION, ReportType.BENEFIT_COST_COMPARISION, ReportType.RISK_COMPARISION,
                ReportType.BACKLOG, ReportType.FUNDING_DISTRIBUTION_ANALYSIS, ReportType.FUNDING_PROFILE_ANALYSIS,
                ReportType.SERVICE_LEVEL_ANALYSIS, ReportType.RISK_ANALYSIS, ReportType.WORKS_PROGRAM_EXPORT,
                ReportType.SIMULATION_EXPORT, ReportType.BI_TEMPLATE_EXPORT, ReportType.CUSTOM_PIVOT_REPORT
            };
            // Failures are collected with the report type's name, so a single run lists every type
            // that breaks instead of stopping at the first.
            var failures = new List<string>();
            foreach (var type in types)
            {
                try
                {
                    var data = CreateData(repository, type);
                    Assert.IsNotNull(data, type.Name);
                    // The report control is created per type, loaded with that type's data and
                    // disposed straight after.
                    using (UserControl control = repository.CreateReport(type))
                    {
                        repository.LoadData(type, control, data);
                    }
                }
                catch (System.Exception ex)
                {
                    failures.Add(type.Name + ": " + ex);
                }
            }
            CollectionAssert.IsEmpty(failures);
        }

        [Test]
        public void ServiceLevelReportShowsEachYearsAssetsPerStateOfEachCondition()
        {
            var repository = new PredefinedReportRepository();
            var data = CreateData(repository, ReportType.SERVICE_LEVEL_ANALYSIS);
            using (UserControl control = repository.CreateReport(ReportType.SERVICE_LEVEL_ANALYSIS))
            {
                repository.LoadData(ReportType.SERVICE_LEVEL_ANALYSIS, control, data);

                // The report's single grid shows a DataTable; only rows whose List column is
                // "Items" hold the counts.
                var shown = (DataTable)control.Controls.OfType<DevExpress.XtraGrid.GridControl>().Single().DataSource;
                var items = shown.Rows.Cast<DataRow>().Where(r => (string)r["List"] == "Items").ToList();
                foreach (var year in _result.Years)
                {
                    // Conditions are grouped by service name and value; e.g. if three assets have
                    // a Condition of 2 in year 1, the row for Condition, year 1, value 2 must
                    // count 3.
                    foreach (var state in year.Conditions.GroupBy(c => new { c.ServiceName, c.Value }))
                    {
                        // Single also fails the test when a state has no row or more than one.
                        var row = items.Single(r => (string)r["ConditionName"] == state.Key.ServiceName && (int)r["Year"] == year.Year && (int)r["ConditionValue"] == state.Key.Value);
                        Assert.AreEqual(state.Count(), row["Count"], state.Key + " in year " + year.Year);
                    }
                }
            }
        }

        [Test]
        public void CostByYearComparisonShowsEachYearsTreatmentCost()
        {
            var ds = (CostByYearReportDs)CreateData(new PredefinedReportRepository(), ReportType.YEAR_COMPARISON);

            var costs = TreatmentCostByYear();
            // Only the Reseal record is checked; its items are the years in which the treatment
            // was costed.
            var items = ds.Records.Single(r => r.Name == "Reseal").Items.ToList();
            Assert.AreEqual(new[] { "Renewal plan" }, ds.SimulationNames.ToArray());
            // A year without the treatment has no item for it.
            CollectionAssert.AreEquivalent(costs.Where(c => c.Value > 0).Select(c => c.Key), items.Select(i => i.Year));
            foreach (var item in items)
                Assert.AreEqual(costs[item.Year], item.Value, 1e-6, "year " + item.Year);
        }

        [Test]
        public void AnnuityPricingRenewalIsTheYearsTreatmentCost()
        {
            // ANNUITY_PRICING comes from ReportManager's static reports rather than from the
            // repository.
            var ds = new ReportManager().GetReportDataSet(_portfolio.Simulation, _result, ReportType.ANNUITY_PRICING);

            var costs = TreatmentCostByYear();
            var rows = ds.Tables["Annuity"].Rows.Cast<DataRow>().ToList();
            // Annuity has one row per result year, zero-cost years included, since costs has an
            // entry for every year.
            Assert.AreEqual(costs.Count, rows.Count);
            foreach (var row in rows)
                Assert.AreEqual(costs[(int)row["result_year"]], (double)row["renewal"], 1e-6);
        }
    }
}

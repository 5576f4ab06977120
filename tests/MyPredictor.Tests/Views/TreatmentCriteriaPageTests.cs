using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Microsoft.Practices.CompositeUI;
using Lorleno.Client.MyPredictor.Report.Components.ProgressTracker;
using Lorleno.Common;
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
        public void SituationIsAddedUnderItsNameThenCopiedIntoTheTreatment()
        {
            var portfolio = new EnginePortfolio(100);
            var presenter = new WorkItem().Items.AddNew<TreatmentCriteriaPagePresenter>();
            presenter.SectionData = PageModel(portfolio);
            var reseal = presenter.DataStore.Treatments.Single();

            McdmTests.Answer(form => McdmTests.all(form).OfType<TextBox>().First().Text = "Cracked");
            Assert.That(presenter.AddSituation(reseal), Is.True);
            var added = reseal.Situations.Last();
            Assert.That(added.Name, Is.EqualTo("Cracked"));

            // The copy dialog offers the model's treatments, the first one picked.
            McdmTests.Answer(form => { });
            Assert.That(presenter.CopySituations(reseal, added), Is.True);
            Assert.That(reseal.Situations.Select(s => s.Name), Is.EqualTo(new[] { null, "Cracked", "Cracked" }));
            Assert.That(reseal.Situations.Last().TreatmentSituation, Is.Not.SameAs(added.TreatmentSituation));
        }

        /// <summary>
        /// The page's own rule refuses to leave it while a situation has no name, and the errors
        /// window it opens names the situation's field.
        /// </summary>
        [Test]
        public void LeavingThePageWithAnUnnamedSituationIsRefused_AndTheErrorsWindowSaysWhy()
        {
            var page = new WorkItem().SmartParts.AddNew<TreatmentCriteriaPage>();
            page.LoadData(new TreatmentCriteriaPageModel(new EnginePortfolio(100).Simulation.Model));
            using (var form = new Form())
            {
                form.Controls.Add(page);
                form.Show();

                Assert.That(page.FinalizeValidation(), Is.False);
                var errors = McdmTests.all(form.OwnedForms.Single(f => f.Text == "Errors")).OfType<ListBox>().Single().Items;
                Assert.That(errors.Cast<object>().Select(e => e.ToString()), Is.EqualTo(new[] { "Situation - Can not be empty" }));
            }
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
            // The first situation has no description: it reads as empty, and the report lists it so.
            Assert.That(dataSet.Situation.Rows.Cast<DataSetMatrix.SituationRow>().Select(r => r.SituationName), Is.EqualTo(new[] { "", "Second" }));
            var report = new Report { DataSource = dataSet };
            report.CreateDocument(false);
            Assert.That(report.Bands.OfType<DevExpress.XtraReports.UI.DetailBand>().Single().Controls.OfType<DevExpress.XtraReports.UI.XRLabel>()
                .Select(l => l.Text).Where(t => !t.StartsWith("    ")), Is.EqualTo(new[] { "Reseal", "  ", "  Second" }));
            // Per situation one row for each of the two services and one for the treatment filter.
            Assert.That(dataSet.Service.Rows.Count, Is.EqualTo(4));
            Assert.That(dataSet.TreatmentFilter.Rows.Count, Is.EqualTo(2));
        }

        [Test]
        public void CsvExportWritesARowPerSituationWithItsCriteria()
        {
            var page = new TreatmentCriteriaPageModel(new EnginePortfolio(100).Simulation.Model);
            var view = new WorkItem().SmartParts.AddNew<TreatmentCriteriaPage>();
            view.LoadData(page);
            using (var form = new Form())
            {
                form.Controls.Add(view);
                form.Show();
                // States 0 to 3 of Condition ticked in the page's criteria grid: its range editor (Native Scale) stores their native range.
                var grid = McdmTests.all(form).OfType<GridControl>().First(g => g.Columns.Contains("Score0"));
                foreach (var state in new[] { "Score0", "Score1", "Score2", "Score3" })
                {
                    // Each tick refreshes the grid (the editor reports the range it was given), which renews its rows.
                    var row = grid.Rows.Cast<DataGridViewRow>().Single(r => "Condition".Equals(r.Cells["Name"].Value));
                    grid.CurrentCell = row.Cells[state];
                    typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row.Index) });
                }
            }
            var export = new ExportTreatmentCriteriaData(page);

            var rows = export.FillData(new ExportTracker(new BackgroundWorker { WorkerReportsProgress = true }));

            Assert.That(rows.Count, Is.EqualTo(1));
            var cells = rows.Rows[0].Cells;
            Assert.That(export.Columns.Select(c => c.Name), Is.EqualTo(new[] { "Treatment Name", "Situation Name", "Condition", "Safety", "Surface" }));
            Assert.That(cells, Is.EqualTo(new object[] { "Reseal", null, "0;66;false", "none", "none" }));
        }
    }
}

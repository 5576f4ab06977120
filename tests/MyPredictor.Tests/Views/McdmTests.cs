using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Lorleno.Client.BusinessEntity.Interfaces.Mcdm;
using Lorleno.Client.BusinessEntity.Mcdm;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Views.McdmGroupSection;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Presenter;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.Toolkit;
using Lorleno.Client.MyPredictor.Views.McdmSection.McdmAnalysisPage.ViewModel;
using Lorleno.Client.MyPredictor.Views.McdmGroupSection.McdmAggregationView;
using Lorleno.Common;
using Microsoft.Practices.CompositeUI;
using MyPredictor.Tests.Engine;
using NUnit.Framework;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The MCDM group node: McdmGroupSectionPresenter fills the aggregation page with the saved
    /// analyses of the portfolio, and the page's report takes the projects of the ticked ones.
    /// </summary>
    [TestFixture]
    public class McdmTests
    {
        private UnitOfWork _session;

        [SetUp]
        public void SetUp()
        {
            _session = new UnitOfWork(new SimpleDataLayer(new InMemoryDataStore()));
            MainContainer.Instance.Services.Add<IDataComponentFacade>(new DataComponentFacade(new GroupReportViewerTests.SessionLayer(_session.DataLayer)), true);
        }

        private IMcdmModel AddAnalysis(string name, params string[] assets)
        {
            var model = new McdmModel(_session) { ShortDescription = name, SimulationName = name + " simulation", AssetCategory = "Roads" };
            var treatment = model.AddTreatment();
            treatment.ShortDescription = "Reseal";
            foreach (var asset in assets)
            {
                var project = model.AddProject();
                project.UniqueAssetId = asset;
                project.Treatment = treatment;
                project.TreatmentCost = 100;
                project.Year = 1;
            }
            return model;
        }

        [Test]
        public void Wizard_ImportsTheProjectsOfASimulationRun_AndWeightsThemByCriteria()
        {
            var portfolio = new EnginePortfolio(10000);
            portfolio.Session.CommitChanges();
            MainContainer.Instance.Services.Add<IDataComponentFacade>(new DataComponentFacade(new GroupReportViewerTests.SessionLayer(portfolio.Session.DataLayer)), true);
            var state = new WizardState { Model = new McdmModel(portfolio.Session), IsNew = true };
            var work = new WorkItem();

            // Step 1 (the chosen simulation and years), step 2 (a criterion), step 3 (the run, weights).
            var source = new SimulationSourceViewModel(state.Model, state) { AnalysisYear = 5 };
            source.FillModel(portfolio.Simulation);
            new CriteriaSettingPresenter(work, MainContainer.Instance, state).CriteriaSettingViewModel.AddCriteria(new CriteriaEditViewModel { ShortDescription = "Safety" });
            var weightings = new TreatmentCriteriaPresenter(work, MainContainer.Instance, state);
            Assert.That(weightings.PerformAnalysis(), Is.True);

            var task = new RunAnalysisTask(portfolio.Simulation);
            task.DoWork();
            var treated = task.Result.Years.SelectMany(y => y.Treatments.Select(t => y.Year + ":" + t.UniqueAssetId + ":" + t.TreatmentName + ":" + t.Cost));
            var projects = state.Model.Projects.ToList();
            Assert.That(projects.Select(p => p.Year + ":" + p.UniqueAssetId + ":" + p.Treatment.ShortDescription + ":" + p.TreatmentCost), Is.EquivalentTo(treated));
            Assert.That(state.Model.SimulationName, Is.EqualTo(portfolio.Simulation.ShortDescription));

            weightings.SetWeightValue(weightings.TreatmentCriteriaViewModel.TreatmentCriterias.Single().Oid, 4);
            foreach (var record in projects.SelectMany(p => p.CriteriaRecords))
                record.Score = 3;
            foreach (var project in projects)
                project.UpdateWeightedScore();
            Assert.That(projects.Select(p => p.WeightedScore), Is.All.EqualTo(12));
        }

        private class WizardState : IWizardState
        {
            public IMcdmModel Model { get; set; }
            public bool IsNew { get; set; }
        }

        [Test]
        public void GroupAggregation_ReportsTheProjectsOfTheTickedAnalyses()
        {
            AddAnalysis("North", "A1", "A2");
            AddAnalysis("South", "B1");
            AddAnalysis("East", "C1");
            _session.CommitChanges();
            var presenter = new WorkItem().Items.AddNew<McdmGroupSectionPresenter>();
            var page = new McdmAggregationView();

            presenter.LoadSectionData(page);
            Assert.That(page.DataStore.McdmRecords.Select(r => r.UniqueName), Is.EquivalentTo(new[] { "North", "South", "East" }));
            using (var processor = MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor())
            {
                Assert.That(page.CreateReportData(processor), Is.Null);
                foreach (var record in page.DataStore.McdmRecords.Where(r => r.UniqueName != "East"))
                    record.IsChecked = true;

                var report = page.CreateReportData(processor);
                Assert.That(report.McdmRecords, Is.EquivalentTo(new[] { "North", "South" }));
                Assert.That(report.ProjectRecords.Select(p => p.McdmName + ":" + p.UniqueAssetId + ":" + p.TreatmentName),
                    Is.EquivalentTo(new[] { "North:A1:Reseal", "North:A2:Reseal", "South:B1:Reseal" }));
            }
        }
    }
}

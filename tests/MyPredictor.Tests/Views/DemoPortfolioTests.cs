/*
 * Calls the welcome screen presenter's open-demo handler inside a bare WorkItem that is set to
 * demo product mode and given a licence reader with no licence, then examines the portfolio the
 * handler announces. SetUp points the samples, pivot profile and predictor directories at a fresh
 * temporary folder before the presenter is created. Listener catches the MPP_VIEW_INIT event and
 * keeps its arguments, which every test reads after OpenDemo. The tests load the opened portfolio
 * through a data access processor. They check its file, schema, page validation, the demo check
 * reached by reflection, the layout of its pivot profiles and that each simulation runs. TearDown
 * disposes the opened factory, restores the culture and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Cysalix.Controls.PivotTableChartIntegration;
using DevExpress.XtraPivotGrid;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.Interface.EventArguments;
using Lorleno.Client.MyPredictor.Report.AnalysisReport.DataObjects.CustomPivotReport;
using Lorleno.Client.MyPredictor.Report.AnalysisReport.SubReports;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Common;
using Lorleno.Common.License;
using Cysalix.Licence;
using Lorleno.Client.MyPredictor.Views.WelcomeScreenView;
using Lorleno.Common.Component;
using Lorleno.Common.ProgressTracker;
using Lorleno.Infrastructure.Interface.Constants;
using Lorleno.Infrastructure.Interface.Services;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.WinForms;
using Lorleno.Client.MyPredictor.Views.DataSection.DsSettingPage;
using Lorleno.Client.MyPredictor.Views.ModelSection.Components.ServiceCriteriaGrid.DataObjects;
using Lorleno.Client.MyPredictor.Views.ModelSection.LifeCyclePage;
using Lorleno.Client.MyPredictor.Views.ModelSection.TreatmentCriteriaPage;
using Lorleno.Client.MyPredictor.Views.PortfolioSection.PortfolioScreen;
using Lorleno.Client.MyPredictor.Views.StrategySection.TreatmentUnitCostPage;
using Lorleno.Client.MyPredictor.Views.TemplateSection.BacklogAllocationPage;
using Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage;
using Lorleno.Client.MyPredictor.Views.TemplateSection.OciPage;
using Lorleno.Client.MyPredictor.Views.TemplateSection.ParametersPage;
using Lorleno.Client.MyPredictor.Views.TemplateSection.ServicePage;
using Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage;
using Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentPage;
using Lorleno.Common.Toolkit.Validation;
using NUnit.Framework;
using EventTopicNames = Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// "Open Demo Portfolio" as the welcome screen's presenter runs it in the trial edition: the region's
    /// demo portfolio and the pivot profiles are written from DemoResources into the samples and profile
    /// folders (here a temporary folder), and the portfolio is opened; the demo check of the main view
    /// (DemofileChecker) judges what was opened.
    /// </summary>
    [TestFixture]
    public class DemoPortfolioTests
    {
        /// <summary>
        /// Temporary root for each test; the samples, pivot profile and predictor directories all
        /// point inside it, so TearDown's recursive delete removes everything the demo wrote.
        /// </summary>
        private string _folder;
        /// <summary>
        /// Culture at SetUp, restored in TearDown because the tests switch the thread's culture to
        /// choose the region's demo.
        /// </summary>
        private CultureInfo _culture;
        /// <summary>
        /// Container for the presenter, the listener, and the services and workspace they are
        /// given.
        /// </summary>
        private WorkItem _module;
        private Listener _listener;
        private WelcomeScreenViewPresenter _presenter;

        [SetUp]
        public void SetUp()
        {
            _culture = CultureInfo.CurrentCulture;
            // A GUID in "N" format (32 hex digits, no hyphens) gives each test its own folder, so
            // files left by another test cannot collide.
            _folder = Path.Combine(Path.GetTempPath(), "demo-tests-" + Guid.NewGuid().ToString("N"));
            // These static directory settings are set before any test calls OpenDemo, because the
            // demo file and profiles are expected at the paths they name.
            DemoFileConstants.PredictorSamplesDirectory = Path.Combine(_folder, "Samples");
            Lorleno.Common.CustomProfiles.ProfileConstants.PredictorPivotProfileDirectory = Path.Combine(_folder, "Profiles", "PivotProfiles");
            Lorleno.Common.Component.Profile.ProfileConstants.PredictorDirectory = _folder;

            _module = new WorkItem();
            // The locator service's Demo mode and NoLicence together make up the trial edition
            // that the presenter can reach through this WorkItem's services.
            _module.Services.AddNew<ProductModeLocatorService>().Init(ProductMode.Demo);
            _module.Services.Add<ILicenseReader>(new NoLicence());
            // Registered under WorkspaceNames.LayoutWorkspace, so a lookup of that name in this
            // WorkItem finds a workspace.
            _module.Workspaces.Add(new DeckWorkspace(), WorkspaceNames.LayoutWorkspace);
            // Services and workspace are added first, so they already exist when AddNew builds the
            // presenter.
            _presenter = _module.Items.AddNew<WelcomeScreenViewPresenter>();
            // Added to the same WorkItem so that its EventSubscription hears MPP_VIEW_INIT when
            // the presenter fires it there.
            _listener = _module.Items.AddNew<Listener>();
        }

        [TearDown]
        public void TearDown()
        {
            // Opened is still null when a test failed before the open event, hence the check; the
            // factory is disposed before the folder is deleted below.
            if (_listener.Opened != null) _listener.Opened.DataComponentFactory.Dispose();
            Thread.CurrentThread.CurrentCulture = _culture;
            // The Exists check covers a run that never created the folder; true makes the delete
            // recursive.
            if (Directory.Exists(_folder)) Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Culture picks the region: en-AU expects the local government demo with five templates
        /// and the pivot profiles written, en-US the sewer demo with one template and no profiles.
        /// </summary>
        [TestCase("en-AU", "Cysalix Local Government Scenario.ppf", 5, true)]
        [TestCase("en-US", "Cysalix Sewer Scenario.ppf", 1, false)]
        public void OpenDemo_OpensTheRegionsDemo_WhichTheCheckerAcceptsAndWhoseSimulationsRun(string culture, string file, int templates, bool profiles)
        {
            // Set before OpenDemo, since the test expects the demo and profiles chosen to follow
            // the thread's culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);

            OpenDemo();

            // The opened file must be the region's demo inside the redirected samples directory.
            Assert.That(_listener.Opened.FilePath, Is.EqualTo(Path.Combine(DemoFileConstants.PredictorSamplesDirectory, file)));
            // The demo is at the schema version the program expects: it opens without an upgrade.
            Assert.That(new UpdateManager(_listener.Opened.FilePath, "<sqlce-password>").IsUpdateRequired(), Is.False);
            // The six pivot profiles are written outside the US region only.
            Assert.That(File.Exists(Path.Combine(_folder, "Profiles", "PivotProfiles", DemoProfileConstants.Stormwater_Detailed_Profile)), Is.EqualTo(profiles));
            // Each data access processor is disposed at the end of its block; the factory itself
            // stays open until TearDown.
            using (var dap = _listener.Opened.DataComponentFactory.CreateDataAccessProcessor())
            {
                // Single throws unless the demo file holds exactly one portfolio.
                var portfolio = dap.Load<IPortfolio>().Single();
                Assert.That(portfolio.Templates.Count(), Is.EqualTo(templates));
                // Verify calls the main view's DemofileChecker by reflection, so the freshly
                // written demo must pass that check.
                Assert.That(Verify(portfolio), Is.True);
                // Each record passes the rules the pages check before they are left, and each data
                // set tells when it was imported.
                Assert.That(Pages(portfolio).SelectMany(p => p.GenerateValidationStrings()), Is.Empty);
                // default(DateTime) is DateTime.MinValue, so any data set whose ImportDate was
                // never set matches it.
                Assert.That(portfolio.Templates.SelectMany(t => t.Datas).Select(d => d.ImportDate), Has.None.EqualTo(default(DateTime)));
                // The Treatment Criteria page shows each situation's first service ticked from state 3
                // to end of life.
                Assert.That(Pages(portfolio).OfType<TreatmentCriteriaPageModel>().SelectMany(p => p.Treatments).SelectMany(t => t.Situations)
                    .Select(s => ((ServiceGridRecord)s.ServiceCriterias.First()).Triggers.Select(x => x == TriggerState.FullInActive)),
                    Has.All.EqualTo(new[] { false, false, false, true, true, true, true }));
                // The Degradation Profile page works out each profile's minimum life, which needs its
                // remaining life to fall from state to state.
                foreach (var template in portfolio.Templates)
                    Assert.That(new Lorleno.Client.MyPredictor.Views.TemplateSection.DegradationProfilePage.DegradationProfilePageModel(template)
                        .DegradationProfileRecords.Select(r => r.GetMinimumLife()), Has.All.Not.Empty, template.ShortDescription);
                // Every simulation of every template is run synchronously through Run; the
                // template's description labels any failure.
                foreach (var simulation in portfolio.Templates.SelectMany(t => t.Simulations))
                {
                    var result = Run(simulation);
                    // Enumerable.Range(1, 10) is 1 to 10, so a result with another horizon, a gap
                    // or a different first year fails.
                    Assert.That(result.Years.Select(y => y.Year), Is.EqualTo(Enumerable.Range(1, 10)), simulation.Template.ShortDescription);
                    Assert.That(result.Years.SelectMany(y => y.Treatments), Is.Not.Empty, simulation.Template.ShortDescription);
                }
            }
        }

        [Test]
        public void Verify_RefusesThePortfolioOfAnotherRegionAndADemoWithASecondDataSet()
        {
            // Opens the en-AU demo once, then judges the same portfolio under two changed
            // conditions.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-AU");
            OpenDemo();
            using (var dap = _listener.Opened.DataComponentFactory.CreateDataAccessProcessor())
            {
                var portfolio = dap.Load<IPortfolio>().Single();

                // Only the culture changes here, so the refusal comes from the region no longer
                // matching the demo.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                Assert.That(Verify(portfolio), Is.False);

                // Back in the matching region, the added second data set on the first template is
                // the only difference from a demo that passed.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-AU");
                portfolio.Templates.First().AddData();
                Assert.That(Verify(portfolio), Is.False);
            }
        }

        [Test]
        public void PivotProfilesOfTheDemo_PlaceTheCustomPivotReportsFields()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-AU");
            OpenDemo();
            using (var dap = _listener.Opened.DataComponentFactory.CreateDataAccessProcessor())
            {
                // First throws if no simulation's template has this short description.
                var simulation = dap.Load<ISimulation>().First(s => s.Template.ShortDescription == "p4_PmsRoadCondition");
                var factory = new CustomPivotReportFactory();
                // The report data is built from a single group record pairing the simulation with
                // a fresh run, with an EmptyTracker as the progress tracker.
                var data = (CustomPivotReportData)factory.CreateData(new EmptyTracker(), new IGroupRecord[] { new GroupRecord(simulation, Run(simulation)) });

                // The six demo profiles are loaded in turn against the same report data.
                foreach (var profile in new[] { DemoProfileConstants.Building_Renewal_Profile, DemoProfileConstants.OpenSpace_Renewal_Profile,
                    DemoProfileConstants.OpenSpace_Expected_Renewal_Profile, DemoProfileConstants.OpenSpace_Detailed_Profile,
                    DemoProfileConstants.Roads_Detailed_Profile, DemoProfileConstants.Stormwater_Detailed_Profile })
                {
                    // The report is built from the profile name, and LoadData then fills it, so
                    // each pivot's field layout reflects that profile.
                    var report = new CustomPivotReport(profile);
                    factory.LoadData(report, data);

                    // Single: each report must hold exactly one pivot table chart control among
                    // its direct children.
                    var pivot = report.Controls.OfType<PivotTableChartUserControl>().Single().GetPivotGridControl;
                    Assert.That(pivot.Fields["Year"].Area, Is.EqualTo(PivotArea.ColumnArea), profile);
                    Assert.That(pivot.Fields["Estimated Cost"].Area, Is.EqualTo(PivotArea.DataArea), profile);
                    // The roads profile also sums the network measure by treatment; fields it does not name stay filters.
                    if (profile != DemoProfileConstants.Roads_Detailed_Profile) continue;
                    Assert.That(pivot.Fields["Treatment Name"].Area, Is.EqualTo(PivotArea.RowArea));
                    // Area and area index are joined as "Area:Index", so one comparison checks
                    // both that the two fields are in the data area and that Estimated Cost comes
                    // before Network Measure.
                    Assert.That(new[] { pivot.Fields["Estimated Cost"], pivot.Fields["Network Measure"] }.Select(f => f.Area + ":" + f.AreaIndex),
                        Is.EqualTo(new[] { "DataArea:0", "DataArea:1" }));
                    Assert.That(pivot.Fields["Asset Name"].Area, Is.EqualTo(PivotArea.FilterArea));
                }
            }
        }

        /// <summary>
        /// Calls the presenter's handler directly with this fixture as sender; the assertions right
        /// after it rely on Listener having caught MPP_VIEW_INIT by the time it returns.
        /// </summary>
        private void OpenDemo()
        {
            _presenter.OpenDemoHandler(this, EventArgs.Empty);
        }

        /// <summary>
        /// The data of the demo's section pages as their presenters make it, and the templates and
        /// simulations (a simulation's data, model and strategy with it).
        /// </summary>
        private static IEnumerable<object> Pages(IPortfolio portfolio)
        {
            // Because Pages is an iterator, each call builds fresh page models, so the two queries
            // in the first test work on separate objects.
            yield return new PortfolioScreenPageModel(portfolio);
            foreach (var template in portfolio.Templates)
            {
                // For each template, the template itself comes first, then its template-section
                // page models in this fixed order.
                foreach (var page in new object[] { template, new ServicePageModel(template), new TreatmentFilterPageModel(template), new TreatmentPageModel(template),
                    new OciPageModel(template), new ParameterPageModel(template), new DegradationProfilePageModel(template), new BacklogAllocationPageModel(template) })
                    yield return page;
                foreach (var data in template.Datas)
                    yield return new DsSettingPageModel(data);
                foreach (var model in template.Models)
                {
                    var criteria = new TreatmentCriteriaPageModel(model);
                    // CreateCriteriaData is called before the model is yielded, so both the
                    // validation check and the trigger check see the filled criteria.
                    criteria.CreateCriteriaData();
                    yield return criteria;
                    yield return new LifeCyclePageModel(model);
                }
                foreach (var strategy in template.Strategies)
                    yield return new TreatmentUnitCostPageModel(strategy);
                foreach (var simulation in template.Simulations)
                    yield return simulation;
            }
        }

        private static bool Verify(IPortfolio portfolio)
        {
            // DemofileChecker is found by its full name in the presenter's assembly; GetType
            // returns null if that name does not match, and GetMethod then throws
            // NullReferenceException.
            var checker = typeof(WelcomeScreenViewPresenter).Assembly.GetType("Lorleno.Client.MyPredictor.Views.MainView.DemofileChecker");
            // Invoke with a null target works only for a static Verify; the boxed bool result is
            // unboxed.
            return (bool)checker.GetMethod("Verify").Invoke(null, new object[] { portfolio });
        }

        private static Lorleno.Client.MyPredictor.Algorithm.Analysis.Result.IAnalysisResult Run(ISimulation simulation)
        {
            // DoWork is called directly, so Result is read after the call returns and before the
            // using block disposes the task.
            using (var task = new RunAnalysisTask(simulation))
            {
                task.DoWork();
                return task.Result;
            }
        }

        /// <summary>
        /// The trial edition's licence reader as the welcome screen asks it: no valid licence.
        /// </summary>
        private class NoLicence : ILicenseReader
        {
            /// <summary>
            /// Every query answers as an unlicensed trial: no content or loader, Check false, no
            /// import or integration rights and no optional feature, while the demo-mode checks
            /// report valid and unexpired.
            /// </summary>
            public AssetIndexLicenseContent Current => null;
            public LicenseLoader Loader => null;
            public ProductMode ProductMode => ProductMode.Demo;
            public void UpdateLicenseStatus() { }
            public void UpdatePredictorStatus(AssetIndexLicenseContent content) { }
            public bool Check() => false;
            public string[] GetImportRights() => new string[0];
            public string[] GetIntegrationRights() => new string[0];
            public bool MCDMEnabled() => false;
            public bool OptimizationEnabled() => false;
            public bool EsriEnabled() => false;
            public bool BiExportEnabled() => false;
            public bool EnvironmentalParamEnabled() => false;
            public bool IsValidDemoMode() => true;
            public bool IsDemoExpired() => false;
            public ProductMode GetProductMode() => ProductMode.Demo;
            /// <summary>
            /// A constant number of remaining trial days.
            /// </summary>
            public int GetTrialRemainingDays() => 28;
        }

        public class Listener
        {
            /// <summary>
            /// Set by OnInit to the arguments of the last MPP_VIEW_INIT heard; it stays null until
            /// the event fires.
            /// </summary>
            public InitMainViewEventArg Opened;

            /// <summary>
            /// The subscription takes effect when the listener is added to the WorkItem, so it
            /// hears the topic fired in that WorkItem.
            /// </summary>
            [EventSubscription(EventTopicNames.MPP_VIEW_INIT)]
            public void OnInit(object sender, InitMainViewEventArg e) { Opened = e; }
        }
    }
}

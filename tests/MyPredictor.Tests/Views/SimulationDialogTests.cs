using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Client.MyPredictor.Services;
using System;
using System.Collections.Generic;
using Lorleno.Client.MyPredictor.Algorithm;
using Lorleno.Client.MyPredictor.Algorithm.Optimization;
using Lorleno.Client.MyPredictor.Component.UIControls.UnboundedSimulationEditor;
using Lorleno.Client.MyPredictor.DataExchange;
using Lorleno.Client.MyPredictor.Views.Components.CreateSimulation;
using Lorleno.Client.MyPredictor.Views.Components.CreateSimulation.DataObjects;
using Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm;
using Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.DataObjects;
using Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationResultForm;
using Lorleno.Client.MyPredictor.Views.SimulationSection;
using Lorleno.Client.MyPredictor.Views.SimulationSection.EnvironmentalActivityPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.SimulationSection.OptimisationPresetPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.SimulationSection.SimulationSettingPage.DataObjects;
using Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage;
using Lorleno.Client.MyPredictor.Views.SimulationSection.TreatmentRulePage.DataObjects;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.ProgressTracker;
using Microsoft.Practices.CompositeUI;
using MyPredictor.Tests.Engine;
using NUnit.Framework;
using static MyPredictor.Tests.Views.McdmTests;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The simulation dialogs the template's simulation list opens (SimulationViewerPresenter), on the
    /// small engine portfolio: each dialog is added to a WorkItem and loaded as the viewer does.
    /// </summary>
    [TestFixture]
    public class SimulationDialogTests
    {
        private EnginePortfolio _portfolio;
        private WorkItem _workItem;

        [SetUp]
        public void SetUp()
        {
            _portfolio = new EnginePortfolio(100);
            _workItem = new WorkItem();
        }

        [Test]
        public void CreateSimulation_OffersTheTemplatesChoices_AndTheResultAddsTheSimulation()
        {
            var dialog = _workItem.SmartParts.AddNew<CreateSimulation>();
            dialog.LoadData(new CreateSimulationDS(_portfolio.Template));
            var result = new CreateSimulationHelper(dialog).Result;

            // The first data, model and strategy are chosen; the service list has the criteria.
            Assert.AreEqual(_portfolio.Simulation.Data.Oid, result.Data.Oid);
            Assert.AreEqual(_portfolio.Simulation.Strategy.Oid, result.Strategy.Oid);
            Assert.AreEqual(_portfolio.Template.ServiceIdentities.First().Oid, result.ServiceGuid);
            result.Name = "Second";

            // As SimulationViewerPresenter.AddSimulation joins the result to the template.
            var template = _portfolio.Template;
            var simulation = template.AddSimulation(template.Datas.First(d => d.Oid == result.Data.Oid),
                template.Models.First(m => m.Oid == result.Model.Oid), template.Strategies.First(s => s.Oid == result.Strategy.Oid));
            simulation.ShortDescription = result.Name;
            simulation.ServiceGuid = result.ServiceGuid;

            Assert.AreEqual(new[] { "Second" }, template.Simulations.Where(s => s != _portfolio.Simulation).Select(s => s.ShortDescription).ToArray());
            dialog.Close();
        }
    
        [Test]
        public void EditSimulation_SetupPageRenamesTheSimulation_AndRefusesAnEmptyName()
        {
            _workItem.Services.AddNew<LicenseReader, ILicenseReader>();
            var dialog = _workItem.SmartParts.AddNew<EditSimulation>();
            dialog.LoadData(_portfolio.Simulation);

            // The first page, loaded with the dialog, is the Simulation Setup page.
            var setup = (SimulationSettingPageDs)((Lorleno.Client.MyPredictor.Component.Sections.BaseSection)dialog.SelectedSection).SectionData;
            setup.SimulationName = "";
            Assert.IsFalse(setup.IsValid);
            setup.SimulationName = "Renamed";
            Assert.IsTrue(setup.IsValid);
            Assert.AreEqual("Renamed", _portfolio.Simulation.ShortDescription);
            dialog.Close();
        }

        /// <summary>
        /// Cancel closes Edit Simulation after both rule pages were visited with no asset picked
        /// (their asset lists validate as the dialog closes).
        /// </summary>
        [Test]
        public void EditSimulation_CancelClosesTheDialog_WithNoAssetPickedOnTheRulePages()
        {
            _workItem.Services.AddNew<LicenseReader, ILicenseReader>();
            var dialog = _workItem.SmartParts.AddNew<EditSimulation>();
            dialog.LoadData(_portfolio.Simulation);
            var helper = new EditSimulationHelper(dialog, true);
            var refused = false;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<XtraDialogForm>().FirstOrDefault(f => f.Visible && f.Text == EditSimulationHelper.DEFAULT_TITLE);
                if (form == null) return;
                timer.Dispose();
                var tabs = all(form).OfType<XtraTabControl>().First();
                foreach (var page in tabs.TabPages.Cast<XtraTabPage>().Where(p => p.Text.EndsWith("Rules")))
                {
                    tabs.SelectedTabPage = page;
                    all(page).First(c => c.Name == "dataSearcher").Focus();
                }
                Button cancel() => all(form).OfType<Button>().First(b => b.Text == "Cancel");
                cancel().PerformClick();
                Application.DoEvents();
                refused = form.Visible;
                // A refused Cancel is pressed once more without validation, so the test ends.
                if (refused) { all(form).ToList().ForEach(c => c.CausesValidation = false); cancel().PerformClick(); }
            };
            timer.Start();
            helper.Show();

            Assert.IsFalse(refused);
            Assert.IsFalse(helper.IsOk());
            dialog.Close();
        }

        [Test]
        public void ForceAndExclusionRules_ReachTheEnginesRun()
        {
            var portfolio = new EnginePortfolio(10000);
            // A1 is in good condition and never triggered; A4 is the worst and always triggered.
            new TreatmentForceRulePageDS(portfolio.Simulation).AddRule(1, "A1", "Reseal", RuleType.Force, 0, false);
            var exclusions = new TreatmentExcludeRulePageDS(portfolio.Simulation);
            exclusions.AddRule(1, "A4", "Reseal", RuleType.Exclude, 0, false);
            Assert.AreEqual(new[] { "A4" }, exclusions.RuleRecords.Select(r => r.AssetId).ToArray());

            var first = portfolio.Run(new EmptyTracker()).Years.Single(y => y.Year == 1);

            var treated = first.Treatments.Select(t => t.UniqueAssetId).ToList();
            Assert.Contains("A1", treated);
            Assert.IsFalse(treated.Contains("A4"));
        }
    
        [Test]
        public void Optimisation_ReturnsTheYearlyBudgets_AndSavingThemAsTheBudgetChangesTheStrategy()
        {
            var portfolio = new EnginePortfolio(0);
            var wizard = _workItem.Items.AddNew<WizardOptimizationFormPresenter>();
            var data = new OptimizationFormDS(portfolio.Simulation);
            wizard.SectionData = data;
            // The wizard's pages: a maximum budget per year and an average Condition of 2 wanted in year 1.
            var condition = portfolio.Template.ServiceIdentities.First();
            var desired = portfolio.Simulation.AnalysisYears.Select(y => new DesiredService(y.Year, 0, null) { MaximumBudget = 10000 }).ToList();
            desired.First(d => d.Year == 1).AddServicePara(new DesiredService.ServicePara(1, condition) { AvgScore = 2 });
            data.AddDesiredServices(desired);

            wizard.RunOptimization(condition.ShortDescription);
            var resultForm = _workItem.SmartParts.AddNew<OptimizationResultForm>();
            wizard.ShowResult(resultForm, data.DesiredServices, new System.Data.DataTable());

            var result = (IOptimizationResultFormDS)resultForm.SectionData;
            var firstYear = result.ResultBudget.Single(b => b.Year == 1).Budget;
            Assert.AreEqual(2000, firstYear, 0.05);
            // As OptimizationResultFormPresenter.SaveBudget saves the result in the simulation.
            OptimizationEngine.SaveOptimizedBudget(portfolio.Simulation, result.OptimizationResults);
            Assert.AreEqual(firstYear, portfolio.Simulation.Strategy.Budgets.Single(b => b.Year == 1).BudgetValue, 0.05);
            resultForm.Close();
        }
    
        [Test]
        public void EnvironmentalActivity_IsAddedToTheAssetsYear_AndRemoved()
        {
            var parameter = _portfolio.Template.AddParameterIdentity();
            parameter.Group = "Carbon";
            parameter.ShortDescription = "CO2";
            parameter.Name = "CO2";
            var page = new EnvironmentalActivityPageDS(_portfolio.Simulation);
            Assert.AreEqual(new[] { "Carbon - CO2" }, page.EnvironmentalparameterNames.ToArray());

            page.AddRule(2, "A2", "Carbon - CO2", "Resurfacing", 1.5);

            var record = page.RuleRecords.Single();
            Assert.AreEqual(new object[] { 2, "A2", "Carbon", "CO2", "Resurfacing", 1.5 },
                new object[] { record.Year, record.AssetId, record.ParameterGroup, record.ParameterName, record.Activity, record.Impact });
            page.RemoveRule(record);
            Assert.IsEmpty(new EnvironmentalActivityPageDS(_portfolio.Simulation).RuleRecords);
        }

        [Test]
        public void PresetPage_ShowsTheSimulationsStoredPresetPerYear()
        {
            var preset = _portfolio.Template.AddOptimisationPreset();
            foreach (var year in _portfolio.Simulation.AnalysisYears)
            {
                var item = preset.AddOptimisationPreYearPresets();
                item.Year = year.Year;
                item.MaxBudget = 100 * year.Year;
            }
            _portfolio.Simulation.Preset = preset;
            _workItem.Services.AddNew<LicenseReader, ILicenseReader>();

            // As the simulation list opens a simulation that holds a preset.
            var dialog = _workItem.SmartParts.AddNew<EditSimulation>();
            dialog.AddPresetPage();
            dialog.LoadData(_portfolio.Simulation);

            var page = new PresetPageDs(_portfolio.Simulation);
            Assert.AreEqual(new[] { 100.0, 200, 300, 400, 500 }, page.PreYearPreset.OrderBy(p => p.Year).Select(p => p.MaximumBudget).ToArray());
            dialog.Close();
        }

        [Test]
        public void PresetSimulation_CopiesCarryTheMaximumAndTheZeroBudget()
        {
            var template = _portfolio.Template;
            var source = _portfolio.Simulation;
            // As SimulationViewerPresenter.PresetSimulation fills the editor and reads its choices.
            var model = new UnboundedSimulationEditorModel(source.Oid, true,
                new SimulationInformationModel { SimulationName = "Base_unbounded", StrategyName = "S_unbounded" },
                true, new SimulationInformationModel { SimulationName = "Base_zeroBudget", StrategyName = "S_zeroBudget" });
            var editor = new UnboundedSimulationEditor(template.Simulations.Select(s => new KeyValuePair<Guid, string>(s.Oid, s.ShortDescription)).ToList());
            editor.LoadData(model);
            Assert.IsTrue(model.IsValid);

            var selected = template.Simulations.First(s => s.Oid == model.SelectedGuid);
            var cash = UtilFormula.CalculatedMaxBudget(selected.Data, selected.Strategy);
            Assert.Greater(cash, 0);
            var unbounded = selected.CreateUnboundedSimulation(model.UnboundedSimulationName, model.UnboundedStrategyName, cash);
            var zero = selected.CreateZeroBudgetSimulation(model.ZeroBudgetSimulationName, model.ZeroBudgetStrategyName);

            Assert.AreEqual(cash, unbounded.Strategy.Budgets.Single(b => b.Year == 1).BudgetValue, 1e-6);
            Assert.IsTrue(zero.Strategy.Budgets.All(b => b.BudgetValue == 0));
            Assert.AreEqual(new[] { "Base_unbounded", "Base_zeroBudget" }, new[] { unbounded.ShortDescription, zero.ShortDescription });

            // A copy asked for without a name is refused.
            model.UnboundedSimulationName = "";
            Assert.IsFalse(model.IsValid);
            editor.Close();
        }
    }
}

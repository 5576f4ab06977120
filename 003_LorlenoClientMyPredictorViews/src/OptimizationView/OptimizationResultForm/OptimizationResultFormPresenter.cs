/*
 * Presenter for the optimisation result form that saves a finished optimisation in one of two
 * ways. SaveBudget writes the optimised budget into the existing simulation and replaces its
 * preset. SaveAsDuplication deep-copies the strategy and simulation into the same template and
 * writes the budget only into the copies. Both reload the simulation by Oid inside their own data
 * access processor and build a preset with CreatePreset from the DataStore. Both then ask the user
 * for names in a modal editor and call Save only when that editor is confirmed.
 */
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm.Optimization;
using Lorleno.Client.MyPredictor.Component.ProgressForm;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Component.UIControls.LineRecordEditor;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.DataExchange;
using Lorleno.Client.MyPredictor.Interface.Services;
using Lorleno.Client.MyPredictor.Views.NavGroup.CustomizedTreeList;
using Lorleno.Client.MyPredictor.Views.OptimizationView.OptDuplicateSaveEditor;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.Data.DataAccess;
using Lorleno.Common.Extension;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.Utility;
using System;
using System.Data;
using System.Linq;
using Lorleno.Common.Component.MessageBox;

namespace Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationResultForm
{
    public class OptimizationResultFormPresenter : BaseSectionPresenter<IOptimizationResultForm>
    {
        public const string DEFAULT_TITLE_BUDGET = "Save Budget Optimisation in this Simulation";

        public bool savechanges;
        public string presetName;

        /// <summary>
        /// Typed view over SectionData; the cast throws if the section was given data of another
        /// type.
        /// </summary>
        public IOptimizationResultFormDS DataStore
        {
            get { return (IOptimizationResultFormDS)SectionData; }
        }

        public void SaveBudget()
        {
            using (var da = MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor())
            {
                // The simulation is reloaded through this processor rather than taken from
                // DataStore.Simulation, so the edits below are the ones da.Save commits. First
                // throws if no simulation matches the Oid.
                ISimulation simulation = da.Load<ISimulation>(string.Format("Oid = '{0}'", DataStore.Simulation.Oid)).First();
                OptimizationEngine.SaveOptimizedBudget(simulation, DataStore.OptimizationResults);
                // The existing preset is removed before the new one is created and later assigned.
                simulation.RemovePreset();
                var preset = CreatePreset(simulation);

                var control = new LineRecordEditor();
                var model = new LineRecordEditorModel("Preset", string.Empty);
                control.LoadData(model);

                var helper = new LineRecordEditorHelper(control, DEFAULT_TITLE_BUDGET);
                helper.Show();
                // Cancelling returns before da.Save, so the budget change, the removal and the new
                // preset are not committed, and no confirmation message is shown.
                if (!helper.IsOk())
                    return;

                preset.Description = model.ShortDescription;
                simulation.Preset = preset;
                da.Save();
            }
            GlobalMessageBox.Show(XtraMessageBoxHelper.InfoImage, "Information", "Optimisation result saved.");
        }

        public void SaveAsDuplication()
        {
            using (var da = MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor())
            {
                ISimulation simulation = da.Load<ISimulation>(string.Format("Oid = '{0}'", DataStore.Simulation.Oid)).First();
                var preset = CreatePreset(simulation);
                ITemplate template = simulation.Template;
                IStrategy strategy = simulation.Strategy;
                ISimulation dataSimulation = simulation;

                var control = new OptDuplicateSaveEditorControl();
                // Default names append " Optimized" to the current strategy and simulation
                // descriptions; the user may edit both, plus the preset name.
                var model = new OptDuplicateSaveEditorModel(strategy.ShortDescription + " Optimized", dataSimulation.ShortDescription + " Optimized");
                control.LoadData(model);

                var helper = new OptDuplicateSaveEditorHelper(control);
                helper.Show();
                if (!helper.IsOk())
                    return;

                string simName = string.Empty;
                try
                {
                    StaticProgressBarTool.Show("Applying the optimisation result...");
                    preset.Description = model.PresetName;
                    IStrategy cloneStrategy = template.AddStrategy();
                    cloneStrategy.DeepDuplicate(strategy);
                    cloneStrategy.ShortDescription = model.StrategyShortDescription;
                    // The copy shares the original's Data and Model but hangs off the cloned
                    // strategy. The optimised budget is written only to this copy, leaving the
                    // original simulation as loaded.
                    ISimulation cloneSimulation = template.AddSimulation(dataSimulation.Data, dataSimulation.Model, cloneStrategy);
                    cloneSimulation.DeepDuplicate(dataSimulation);
                    cloneSimulation.ShortDescription = model.SimulationShortDescription;
                    OptimizationEngine.SaveOptimizedBudget(cloneSimulation, DataStore.OptimizationResults);
                    cloneSimulation.Preset = preset;
                    da.Save();
                    // Captured inside the try so the message shown after the progress bar closes
                    // can name the copy.
                    simName = cloneSimulation.ShortDescription;

                    // add strategy to tree list
                    var NavTreeService = base.WorkItem.Services.Get<INavTreeService>();
                    // The tree gets the new strategy node only when the service is registered; the
                    // save itself does not depend on it.
                    if (NavTreeService != null)
                    {
                        var nodeInfo = new NodeInfo(cloneStrategy.Oid, Lorleno.Client.MyPredictor.Component.Sections.Root.RootType.Strategy, cloneStrategy.ShortDescription, cloneStrategy.LongDescription);
                        NavTreeService.AddNode(template.Oid, nodeInfo);
                    }

                    // Raised only after da.Save, so subscribers in this work item see the
                    // committed copy.
                    base.WorkItem.EventTopics["Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MPP_VIEW_SAVED"].Fire(this, new EventArgs(), base.WorkItem, PublicationScope.WorkItem);
                }
                finally
                {
                    // Runs even when duplication or saving throws, so the progress bar does not
                    // stay open.
                    StaticProgressBarTool.Close();
                }

                GlobalMessageBox.Show(XtraMessageBoxHelper.InfoImage, "Information", string.Format("Optimisation result saved in the Simulation \"{0}\".", simName));
            }
        }

        public IOptimisationPreset CreatePreset(ISimulation simulation)
        {
            // The preset is created on the simulation's template and then filled; whether it is
            // committed is left to the caller's da.Save.
            IOptimisationPreset preset = simulation.Template.AddOptimisationPreset();

            // One year preset per desired service, carrying that year's maximum budget.
            foreach (OptimizationView.OptimizationForm.IDesiredService item in DataStore.DesiredServices)
            {
                var presetItem = preset.AddOptimisationPreYearPresets();
                presetItem.MaxBudget = item.MaximumBudget;
                presetItem.Year = item.Year;
            }

            // One service preset per input row. A row whose colServices is "All Services" leaves
            // Service unset but still stores that text as ServiceName. Any other name is matched
            // by ShortDescription against the template's services, and Service stays null when
            // nothing matches.
            foreach (DataRow presetserviceRow in DataStore.CustomerServiceInput.Rows)
            {
                var presetservice = preset.AddOptimisationPreServicePresets();
                if (presetserviceRow["colServices"].ToString() != "All Services")
                    presetservice.Service = simulation.Template.ServiceIdentities.Where(x => x.ShortDescription == presetserviceRow["colServices"].ToString()).FirstOrDefault();
                presetservice.Year = presetserviceRow["colYears"].ToString();
                presetservice.ServiceName = presetserviceRow["colServices"].ToString();
                // Any score other than "Average" is stored as Threshold.
                presetservice.ValueType = presetserviceRow["colScore"].ToString() == "Average" ? Lorleno.Client.BusinessEntity.Interfaces.Core.ValueType.Average : Lorleno.Client.BusinessEntity.Interfaces.Core.ValueType.Threshold;
                presetservice.Value = Convert.ToDouble(presetserviceRow["colScoreVal"]);
            }

            return preset;
        }
    }
}

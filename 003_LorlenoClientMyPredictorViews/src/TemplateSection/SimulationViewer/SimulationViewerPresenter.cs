using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Algorithm;
using Lorleno.Client.MyPredictor.Component.ProgressForm;
using Lorleno.Client.MyPredictor.Component.Services;
using Lorleno.Client.MyPredictor.Component.UIControls.LineRecordEditor;
using Lorleno.Client.MyPredictor.Component.UIControls.UnboundedSimulationEditor;
using Lorleno.Client.MyPredictor.Component.Sections;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Client.MyPredictor.DataExchange;
using Lorleno.Client.MyPredictor.Views.Components.CreateSimulation;
using Lorleno.Client.MyPredictor.Views.Components.CreateSimulation.DataObjects;
using Lorleno.Client.MyPredictor.Views.SimulationSection;
using Lorleno.Client.MyPredictor.Interface.EventArguments;
using Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm;
using Lorleno.Client.MyPredictor.Views.OptimizationView.OptimizationForm.DataObjects;
using Lorleno.Common;
using Lorleno.Common.Component;
using Lorleno.Common.Component.DialogHelper;
using Lorleno.Common.Component.Sections;
using Lorleno.Common.Data.DataAccess;
using Lorleno.Infrastructure.Interface.Constants;
using Microsoft.Practices.CompositeUI.Collections;
using Microsoft.Practices.CompositeUI.EventBroker;
using Lorleno.Common.Extension;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.SimulationViewer
{
    /// <summary>
    /// Presenter for the simulation list of one template. Every action loads entities through one
    /// data-access processor and persists through save(). Each action clears the processor cache in
    /// a finally block, so the next action reads fresh data even after a cancelled dialog or a
    /// failed load.
    /// </summary>
    public class SimulationViewerPresenter : BaseSectionPresenter<IReportViewer>
    {
        public ReportViewerModel DataStore
        {
            get { return (ReportViewerModel)SectionData; }
        }

        /// <summary>
        /// Setting section data reloads the model and then drops the cache. Base assignment must
        /// come first because DataStore casts SectionData.
        /// </summary>
        public override object SectionData
        {
            set
            {
                base.SectionData = value;
                DataStore.Reload(_processor);
                _processor.ClearCache();
            }
        }

        private IMyPredictorDataAccessProcessor _processor;

        private bool _hasEsri;

        protected override void OnViewSet()
        {
            base.OnViewSet();
            // The processor is created here and disposed in OnCloseView. Every action assumes it
            // is set, so none may run before the view is set or after it closes.
            _processor = MainContainer.Instance.Services.Get<IDataComponentFacade>().CreateDataAccessProcessor();
            var licenseReader = WorkItem.Services.Get<ILicenseReader>();
            _hasEsri = licenseReader.EsriEnabled();
        }

        public override void OnCloseView()
        {
            if (_processor != null)
            {
                _processor.Dispose();
                _processor = null;
            }
            base.OnCloseView();
        }

        public bool IsOptimizationEnabled()
        {
            return WorkItem.Services.Get<ILicenseReader>().OptimizationEnabled();
        }
        
        public void AddSimulation()
        {
            var createSimulationSection = WorkItem.SmartParts.AddNew<CreateSimulation>();

            try
            {
                // First() throws if the template is no longer found; the finally block still
                // closes the dialog and clears the cache.
                var template = _processor.Load<ITemplate>(string.Format("Oid = '{0}'", DataStore.TemplateOid)).First();
                createSimulationSection.LoadData(new CreateSimulationDS(template));

                var helper = new CreateSimulationHelper(createSimulationSection);
                helper.Show();

                if (!helper.IsOk())
                {
                    // abandon
                    return;
                }

                var result = helper.Result;

                // The dialog result carries its own objects. The matching entities are looked up
                // by Oid in the template so the new simulation references the template's
                // instances. First() throws if none matches.
                var data = template.Datas.First(obj => obj.Oid == result.Data.Oid);

                var model = template.Models.First(obj => obj.Oid == result.Model.Oid);

                var strategy = template.Strategies.First(obj => obj.Oid == result.Strategy.Oid);

                var simulation = template.AddSimulation(data, model, strategy);

                simulation.ShortDescription = result.Name;
                simulation.ServiceGuid = result.ServiceGuid;

                save();
            }
            finally
            {
                // Closed in finally so the smart part is removed from the WorkItem on cancel and
                // on exceptions too.
                createSimulationSection.Close();
                _processor.ClearCache();
            }
            
        }

        public void EditSimulation(SimulationRecord record)
        {
            var editSimulation = WorkItem.SmartParts.AddNew<EditSimulation>();

            try
            {
                var simulation =
                    _processor.Load<ISimulation>(string.Format("Oid = '{0}'", record.SimulationOid))
                            .First();

                if (simulation.Preset != null)
                    editSimulation.AddPresetPage();

                editSimulation.LoadData(simulation);

                // save() does nothing outside Write mode, so edits made here are only persisted in
                // Write mode.
                var helper = new EditSimulationHelper(editSimulation, ProductMode == ProductMode.Write);

                helper.Show();

                if (!helper.IsOk())
                {
                    // abandon
                    return;
                }

                save();
            }
            finally
            {
                editSimulation.Close();
                _processor.ClearCache();
            }
        }

        public void RemoveSimulation(SimulationRecord record)
        {
            try
            {
                var simulation =
                    _processor.Load<ISimulation>(string.Format("Oid = '{0}'", record.SimulationOid))
                            .First();

                simulation.Template.RemoveSimulation(simulation);

                save();
            }
            finally
            {
                _processor.ClearCache();
            }
        }

        public void DoOptimization(SimulationRecord record)
        {
            var wizardOptimizationForm = WorkItem.SmartParts.AddNew<WizardOptimizationForm>();

            try
            {
                // The inner finally closes the progress bar before the wizard opens, and also when
                // loading fails.
                try
                {
                    StaticProgressBarTool.Show("Loading...");

                    var simulation =
                        _processor.Load<ISimulation>(string.Format("Oid = '{0}'", record.SimulationOid))
                                .First();

                    var optimizationFormDs = new OptimizationFormDS(simulation);
                    wizardOptimizationForm.LoadData(optimizationFormDs);
                }
                finally
                {
                    StaticProgressBarTool.Close();
                }

                var helper = new WizardOptimizationFormHelper(wizardOptimizationForm);
                helper.Show();
                wizardOptimizationForm.Show();
            }
            finally
            {
                wizardOptimizationForm.Close();
                _processor.ClearCache();
            }
        }

        public void DuplicateSimulation(SimulationRecord record)
        {
            try
            {
                // get the new name for the simulation
                var data = new LineRecordEditorModel("Simulation", "Copy of " + record.SimulationName, null);

                var editor = new Component.UIControls.LineRecordEditor.LineRecordEditor();
                editor.LoadData(data);
                var helper = new LineRecordEditorHelper(editor, "Duplicate Simulation");
                helper.Show();

                if (!helper.IsOk())
                {
                    return;
                }

                var template = _processor.Load<ITemplate>(string.Format("Oid = '{0}'", DataStore.TemplateOid)).First();

                var simulation = template.Simulations.First(o => o.Oid == record.SimulationOid);
                // The copy must share the source's data, model and strategy. DeepDuplicate then
                // copies the rest, and the entered name is set last so it is what remains.
                var newSimulation = template.AddSimulation(simulation.Data, simulation.Model, simulation.Strategy);
                newSimulation.DeepDuplicate(simulation);
                newSimulation.ShortDescription = data.ShortDescription;
                save();
            }
            finally
            {
                _processor.ClearCache();
            }
        }

        public void PresetSimulation(SimulationRecord record)
        {
            try
            {
                // With no selected simulation this returns before the template is loaded; the
                // cache is still cleared.
                if (record == null || record.SimulationOid == Guid.Empty)
                    return;

                var template = _processor.Load<ITemplate>(string.Format("Oid = '{0}'", DataStore.TemplateOid)).First();

                var simulationOptions = template.Simulations.Select(s => new KeyValuePair<Guid, string>(s.Oid, s.ShortDescription)).ToList();
                // Suggested names append suffixes, e.g. simulation "Base" with strategy "S1"
                // becomes "Base_unbounded"/"S1_unbounded" and "Base_zeroBudget"/"S1_zeroBudget".
                var unboundedModel = new SimulationInformationModel
                {
                    SimulationName = record.SimulationName + "_unbounded",
                    StrategyName = record.StrategyName + "_unbounded"
                };

                var zeroBudgetModel = new SimulationInformationModel
                {
                    SimulationName = record.SimulationName + "_zeroBudget",
                    StrategyName = record.StrategyName + "_zeroBudget"
                };

                var editorModel = new UnboundedSimulationEditorModel(record.SimulationOid, true, unboundedModel, true, zeroBudgetModel);

                var editor = new UnboundedSimulationEditor(simulationOptions);
                editor.LoadData(editorModel);

                var helper = new UnboundedSimulationEditorHelper(editor, "Preset Simulation",
                    "Selecting the New Unbound Simulation feature will create a new Simulation using a Financial Strategy that has unlimited capital funding. The Simulation reports, will then predict the asset network behaviour and the resultant outcomes in a scenario where funding is unconstrained and unlimited.\n\nSelecting the New Zero Budget Simulation will create a new Simulation using a Financial Strategy that has a zero capital budget to predict the asset network behaviour in a ‘base line’ scenario where no capital funding is allocated to the model.\n\nThese new Simulations are created automatically by the software when you check the tick boxes, by duplicating the Data and Model of the selected Simulation and replacing the financial strategy with a maximum bound budget (unlimited) and/or a financial strategy with zero budget.");

                helper.Show();

                if (!helper.IsOk())
                    return;

                // The editor can switch to another simulation of the template, so variants are
                // built from SelectedGuid rather than from the record.
                var selected = template.Simulations.First(s => s.Oid == editorModel.SelectedGuid);
               
                if (editorModel.IsUnboundedRequired)
                {
                    // unbounded simulation is required
                    var cash = UtilFormula.CalculatedMaxBudget(selected.Data, selected.Strategy);

                    // A budget of zero or less stops the whole action. Nothing is created or
                    // saved, not even a requested zero-budget variant.
                    if (cash <= 0)
                    {
                        GlobalMessageBox.Show("Maximum budget for unbounded simulation should bigger than zero. Please set up treatments");

                        return;
                    }
                     
                    selected.CreateUnboundedSimulation(editorModel.UnboundedSimulationName, editorModel.UnboundedStrategyName, cash);
                }

                if (editorModel.IsZeroBudgetRequired)
                {
                    // zero budget simulation is required
                    selected.CreateZeroBudgetSimulation(editorModel.ZeroBudgetSimulationName, editorModel.ZeroBudgetStrategyName);
                }

                save();
                // New simulations were added, so the navigation tree is told to refresh after
                // saving.
                WorkItem.EventTopics["Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MAIN_VIEW_UPDATE_NAV_TREE"].Fire(this, new EventArgs(), WorkItem, PublicationScope.WorkItem);

            }
            finally
            {
                _processor.ClearCache();
            }
        }

        public void ShowComparisonReport(string selectedSimulation, string selectedReport)
        {
            var arg = new ViewReportEventArg(DataStore.TemplateOid, ViewReportEventArg.ViewType.Comparison, selectedSimulation, selectedReport);
            WorkItem.EventTopics["Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - VIEW_REPORT"].Fire(this, arg, WorkItem, PublicationScope.WorkItem);
        }

        /// <summary>
        /// save() fires this topic too, so every save in this presenter also reloads the list
        /// unless the view is in a temporary workspace.
        /// </summary>
        [EventSubscription("Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MPP_VIEW_SAVED")]
        public void NodeDeleted(object sender, EventArgs e)
        {
            // have processed this event; a template whose page was never opened has nothing to reload
            if (DataStore == null || View.SectionState.IsContain(SectionState.Isolate))
                return;

            // refresh data
            DataStore.Reload(_processor);
            _processor.ClearCache();
        }

        public bool TrySave()
        {
            var arg = new SaveMainViewEventArg();
            WorkItem.EventTopics["Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MPP_VIEW_ASK_SAVE"].Fire(this, arg, WorkItem, PublicationScope.WorkItem);
            // Returns false only when a subscriber set IsCancel; with no subscriber it returns
            // true.
            return !arg.IsCancel;
        }

        private void save()
        {
            try
            {
                // Outside Write mode nothing is saved and neither the saved nor the publish event
                // fires; the finally block still runs.
                if (ProductMode != ProductMode.Write)
                    return;

                StaticProgressBarTool.Show("Saving...");

                _processor.Save();
                WorkItem.EventTopics["Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - MPP_VIEW_SAVED"].Fire(this, new EventArgs(), WorkItem, PublicationScope.WorkItem);
                // The publish view is only told to update when the licence enables Esri.
                if (_hasEsri)
                    WorkItem.EventTopics["Lorleno.Client.MyPredictor.Interface.Constants.EventTopicNames - UPDATE_PUBLISH_VIEW"].Fire(this, new EventArgs(), WorkItem, PublicationScope.WorkItem);
            }
            finally
            {
                StaticProgressBarTool.Close();
            }
        }
    }
}

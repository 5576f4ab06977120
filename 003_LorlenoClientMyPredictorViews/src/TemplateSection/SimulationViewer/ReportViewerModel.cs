/*
 * Keeps a bindable list of display rows for one template in step with that template's simulations
 * as loaded through the data processor. Reload either empties the list when the template id is the
 * empty Guid, or loads the template, drops rows whose simulation no longer exists, refreshes rows
 * that still match, and appends rows for new simulations. Each row copies its display values out
 * of a simulation when built and on each refresh, so it shows a snapshot until the next Reload.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Client.MyPredictor.Data.Manager;
using Lorleno.Common;
using Lorleno.Common.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.SimulationViewer
{
    /// <summary>
    /// View model for the simulation report viewer
    /// </summary>
    public class ReportViewerModel
    {
        private readonly Guid _templateOid;

        public Guid TemplateOid { get { return _templateOid; } }
        
        public BindingList<SimulationRecord> SimulationRecords { get; private set; }

        /// <summary>
        /// Initialises the template view model instance
        /// </summary>
        public ReportViewerModel(Guid templateOid)
        {
            _templateOid = templateOid;

            SimulationRecords = new BindingList<SimulationRecord>();
        }

        /// <summary>
        /// Reload the view model from the database
        /// </summary>
        public void Reload(IMyPredictorDataAccessProcessor processor)
        {
            // An empty template id clears the list and returns without calling the processor at
            // all.
            if (TemplateOid.Equals(GuidHelper.EmptyGuid))
            {
                SimulationRecords.Clear();
                return;
            }

            // First() throws if no template matches the filter, so a non-empty id must refer to a
            // stored template.
            var template = processor.Load<ITemplate>(string.Format("Oid = '{0}'", TemplateOid)).First();

            //Remove simulation records in view which do not exist in the source data
            var dictionary = template.Simulations.ToDictionary(o => o.Oid);
            // Iterates over a copy because removing items from the binding list while enumerating
            // it directly would invalidate the enumerator.
            foreach (var record in SimulationRecords.ToArray())
            {
                if (!dictionary.ContainsKey(record.SimulationOid)) SimulationRecords.Remove(record);
            }

            //Update existing records or add new records
            var recordDictionary = SimulationRecords.ToDictionary(o => o.SimulationOid);
            foreach (ISimulation simulation in template.Simulations)
            {
                if (recordDictionary.ContainsKey(simulation.Oid)) recordDictionary[simulation.Oid].Reload(simulation);
                else SimulationRecords.Add(new SimulationRecord(simulation));
            }
        }
    }


    /// <summary>
    /// Read only view of a single simulation record
    /// </summary>
    public class SimulationRecord
    {
        public SimulationRecord(ISimulation simulation)
        {
            // All values come from Reload, so a new row and a refreshed row are filled the same
            // way.
            Reload(simulation);
        }

        /// <summary>
        /// Reload the data from a simulation object
        /// </summary>
        public void Reload(ISimulation simulation)
        {
            SimulationName = simulation.ShortDescription;
            // Data, Model and Strategy are dereferenced here, so each must be set on the
            // simulation or this throws.
            DataName = simulation.Data.ShortDescription;
            ModelName = simulation.Model.ShortDescription;
            StrategyName = simulation.Strategy.ShortDescription;
            AnalysisYears = (int)simulation.Strategy.NumAnalysisYears;

            SimulationOid = simulation.Oid;
            SurplusRollover = simulation.SurplusRollover;
            // Total rule count across every analysis year; for example, years with 3, 0 and 2
            // rules give 5, and a simulation with no analysis years gives 0.
            Rules = simulation.AnalysisYears.Sum(o => o.RulesCount);

            ToolTipInfo = new IdentityToolTipInfo(simulation.ShortDescription,simulation.LongDescription);

            SimulationBehaviour = simulation.SimulationBehaviour;
            OptimisationBehaviour = simulation.OptimisationBehaviour;
            
            BenefitStrategyOption = simulation.BenefitStrategyOption;
        }

        public string SimulationName { get; set; }
        public string DataName { get; set; }
        public string ModelName { get; set; }
        public string StrategyName { get; set; }
        public bool SurplusRollover { get; set; }
        public int AnalysisYears { get; set; }

        public int Rules { get; private set; }
        public Guid SimulationOid { get; private set; }
        public IdentityToolTipInfo ToolTipInfo { get; private set; }

        public SimulationBehaviour SimulationBehaviour { get; private set; }
        public OptimisationBehaviour OptimisationBehaviour { get; private set; }
        public BenefitStrategyOption BenefitStrategyOption { get; private set; }
    }
}

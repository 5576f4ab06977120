/*
 * Gathers a template's data and model entries into source records, kept alongside the strategy,
 * for the maintenance simulation. The lists are filled once in the constructor in the template's
 * order and exposed as enumerables. Later changes to the template are not reflected.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Component.UIControls.ChartFilter;
using Lorleno.Common.Toolkit.Validation;
using Lorleno.Client.MyPredictor.Component.ScoreMatrix;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.SimulateMaintenance.DataObjects
{
    public class SimulateMaintenanceDS : ISimulateMaintenanceDS
    {
        private IStrategy _strategy;
        private ITemplate _template;
        private IList<ISourceRecord> _dataRecords;
        private IList<IModelSourceRecord> _modelRecords;
        

        /// <summary>
        /// Both lists are created before the loops, so a template with no datas or models leaves
        /// them empty rather than null. The strategy is only stored and plays no part in building
        /// the records.
        /// </summary>
        public SimulateMaintenanceDS(IStrategy strategy, ITemplate template)
        {
            _dataRecords = new List<ISourceRecord>();
            _modelRecords = new List<IModelSourceRecord>();

            _strategy = strategy;
            _template = template;

            foreach (var data in _template.Datas)
            {
                _dataRecords.Add(new DataRecord(data));
            }

            foreach (var model in _template.Models)
            {
                _modelRecords.Add(new ModelRecord(model));
            }
        }

        public IStrategy Strategy
        {
            get { return _strategy; }
        }

        public IEnumerable<ISourceRecord> DataRecords
        {
            get { return this._dataRecords; }
        }

        public IEnumerable<IModelSourceRecord> ModelRecords
        {
            get { return this._modelRecords; }
        }
    }
}

/*
 * Gathers what a user-cost simulation works on: the given strategy, plus one wrapper record for
 * each data item and each model of the template. The wrappers are built once in the constructor
 * and kept in lists, so data or models added to the template later do not appear here.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Strategy;
using Lorleno.Client.MyPredictor.Component.ToolTip;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Common.Toolkit.Validation;
using Lorleno.Client.MyPredictor.Component.ScoreMatrix;


namespace Lorleno.Client.MyPredictor.Views.StrategySection.UserCostPage.SimulateUser.DataObjects
{
    public class SimulateUserDS : ISimulateUserDS
    {
        private IStrategy _strategy;
        private ITemplate _template;
        private IList<ISourceRecord> _dataRecords;
        private IList<Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.SimulateMaintenance.IModelSourceRecord> _modelRecords;

        /// <summary>
        /// A null template throws at the first loop, where its Datas property is read; the strategy
        /// is stored as given with no check.
        /// </summary>
        public SimulateUserDS(IStrategy strategy, ITemplate template)
        {
            _dataRecords = new List<ISourceRecord>();
            _modelRecords = new List<Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.SimulateMaintenance.IModelSourceRecord>();

            _strategy = strategy;
            _template = template;
            foreach (IData data in _template.Datas)
            {
                _dataRecords.Add(new DataRecord(data));
            }
            foreach (IModel model in _template.Models)
            {
                // Model records reuse the record type from the maintenance-cost simulation.
                _modelRecords.Add(new Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.SimulateMaintenance.DataObjects.ModelRecord(model));
            }
        }

        #region ISimulateUserDS Members

        public IStrategy Strategy
        {
            get { return _strategy; }
        }


        /// <summary>
        /// Returns the list itself typed as IEnumerable, so a caller that casts it back can still
        /// add or remove records.
        /// </summary>
        public IEnumerable<ISourceRecord> DataRecords
        {
            get { return this._dataRecords; }
        }


        public IEnumerable<Lorleno.Client.MyPredictor.Views.StrategySection.MaintenanceCostPage.SimulateMaintenance.IModelSourceRecord> ModelRecords
        {
            get { return this._modelRecords; }
        }
        #endregion
    }
}

/*
 * Builds one editable cost record for each parameter setting of a strategy and offers them as a
 * collection marked for validation. The list is filled once in the constructor, so settings added
 * to the strategy afterwards do not appear here.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.StrategySection.SustainabilityCostPage.DataObjects
{
    public class SustainabilityCostPageDS : BaseBusinessObject, ISustainabilityCostPageDS
    {
        private readonly IStrategy _strategy;
        private readonly IList<ISustainabilityCostRecord> _costRecords;

        public SustainabilityCostPageDS(IStrategy strategy)
        {
            _strategy = strategy;
            _costRecords = new List<ISustainabilityCostRecord>();

            // Records follow the enumeration order of ParameterSettings, and each wraps the
            // setting object itself, so edits made through a record change the strategy.
            foreach (var parameterStrategy in _strategy.ParameterSettings)
            {
                _costRecords.Add(new SustainabilityCostRecord(parameterStrategy));
            }
        }

        /// <summary>
        /// The property hands out the internal list as a read-only enumeration.
        /// </summary>
        [LorlenoObjectCollectionValidator]        
        public IEnumerable<ISustainabilityCostRecord> CostRecords
        {
            get { return _costRecords; }
        }
    }
}

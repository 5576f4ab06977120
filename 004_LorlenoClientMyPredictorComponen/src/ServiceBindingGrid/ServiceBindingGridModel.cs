/*
 * Holds the grid's records together with the scaling method they use, and resets each record's
 * score cells when the method changes through UpdateRecords.
 */
using Lorleno.Common;
using Lorleno.Common.Toolkit.Validation;
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Component.ServiceBindingGrid
{
    public class ServiceBindingGridModel : BaseBusinessObject, IServiceBindingGridModel
    {
        private IEnumerable<IServiceBindingGridRecord> _records;
        public ServiceBindingGridModel(IEnumerable<IServiceBindingGridRecord> serviceRecords,
                                                    ScalingMethod serviceScalingMethod)
        {
            _records = serviceRecords;
            _serviceScalingMethod = serviceScalingMethod;
        }

        /// <summary>
        /// Records built for treatment filters start with ScalingMethod.AC, which UpdateRecords
        /// leaves unchanged.
        /// </summary>
        public ServiceBindingGridModel(IEnumerable<IServiceBindingGridRecord> treatmentFilterRecords)
        {
            _records = treatmentFilterRecords;
            _serviceScalingMethod = ScalingMethod.AC;
        }

        [LorlenoObjectCollectionValidator()]
        public IEnumerable<IServiceBindingGridRecord> Records => _records;

        ScalingMethod _serviceScalingMethod;
        /// <summary>
        /// The setter changes only the stored method; UpdateRecords also rewrites the records.
        /// </summary>
        public ScalingMethod ScalingMethod
        {
            get { return _serviceScalingMethod; }
            set { _serviceScalingMethod = value; }
        }

        /// <summary>
        /// Stores the method even when no reset applies, then walks the records; each record's
        /// score setters write into its scalings.
        /// </summary>
        public void UpdateRecords(ScalingMethod scalingMethod)
        {
            _serviceScalingMethod = scalingMethod;
            foreach(var record in _records)
                AssignValueBaseOnScalingMethod(record, scalingMethod);
        }

        private void AssignValueBaseOnScalingMethod(IServiceBindingGridRecord record, ScalingMethod scalingMethod)
        {
            // Condition fills Score0..Score6 with "0".."6" and clears NA. ConditionEvaluated and
            // RenewalReplacementReference clear all eight. Any other method, such as AC, leaves
            // the values as they were.
            switch (scalingMethod)
            {
                case ScalingMethod.Condition:
                    record.Score0 = "0";
                    record.Score1 = "1";
                    record.Score2 = "2";
                    record.Score3 = "3";
                    record.Score4 = "4";
                    record.Score5 = "5";
                    record.Score6 = "6";
                    record.ScoreNA = "";
                    break;
                case ScalingMethod.ConditionEvaluated:
                case ScalingMethod.RenewalReplacementReference:
                    record.Score0 = record.Score1 = record.Score2 = record.Score3 = record.Score4 = record.Score5 = record.Score6 = record.ScoreNA = "";
                    break;
            }
        }   
    }
}

/*
 * Declares a persistable, validatable degradation profile exposing its conditions, deterioration
 * measures, their trend and a range bounded by MinNs and MaxNs. No setters are declared, and
 * UpdateTreatmentTriggers is its sole method.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using Lorleno.Common;
using System.Collections.Generic;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Template
{
    public interface IDegradationProfile : ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged, IBaseObject
    {
        /// <summary>
        /// EofCondition has the same ICondition type as the items in Conditions.
        /// </summary>
        ICondition EofCondition { get; }
        IEnumerable<ICondition> Conditions { get; }
        IEnumerable<double> DeteriorationMeasures { get; }
        DeteriorationTrend DmTrend { get; }
        double MinNs { get; }
        double MaxNs { get; }
        void UpdateTreatmentTriggers();
    }
}

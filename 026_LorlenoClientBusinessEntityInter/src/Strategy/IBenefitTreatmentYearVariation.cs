/*
 * Declares a persisted, validatable, change-notifying record that ties a treatment strategy to a
 * year and a numeric variation.
 */
using System;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Strategy
{
    public interface IBenefitTreatmentYearVariation : ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged
    {
        /// <summary>
        /// Read-only here, so callers can change only Year and Variation through this interface.
        /// </summary>
        ITreatmentStrategy Treatment { get; }
        Int32 Year { get; set; }
        double Variation { get; set; }
    }
}

/*
 * Holds the Variance a service model applies for one IVariation. The variation is get-only, so
 * only Variance is editable; ITreatmentVariation has the same shape for treatments.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Model {
    public interface IServiceVariation
        : ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        /// <summary>
        /// Gets the analysis to which this object belongs.
        /// </summary>
        IServiceModel Parent { get; }

        IVariation Variation { get; }

        double Variance { get; set; }
    }
}

/*
 * Holds the Variance a treatment strategy applies for one IVariation. The variation is get-only
 * and only Variance can be set, as in IServiceVariation.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Strategy {
    public interface ITreatmentVariation
        : ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        // Properties

        ITreatmentStrategy Parent { get; }

        IVariation Variation { get; }

        double Variance {
            get;
            set;
        }
    }
}

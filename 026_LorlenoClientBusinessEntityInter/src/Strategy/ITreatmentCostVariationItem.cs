/*
 * Holds one Score and Variation pair inside an ITreatmentCostVariation, the pair that its
 * AddTreatmentCostVariationItems method takes.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Strategy {
    public interface ITreatmentCostVariationItem
        : ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        int Score { get; set; }

        double Variation { get; set; }

        ITreatmentCostVariation Parent { get; }
    }
}

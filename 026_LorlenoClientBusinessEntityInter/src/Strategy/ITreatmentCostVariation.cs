/*
 * Holds the cost variation of one treatment strategy for one service, as a list of
 * score-and-variation items.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using System.Collections.Generic;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Strategy {
    public interface ITreatmentCostVariation
        : ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        ITreatmentStrategy Treatment { get; }

        IServiceIdentity Service { get; }

        IEnumerable<ITreatmentCostVariationItem> CostVariationItems {
            get;
        }

        void RemoveTreatmentCostVariationItems(ITreatmentCostVariationItem item);
        /// <summary>
        /// Adds an item from a score and a variation, the same pair the returned item exposes;
        /// removal takes one item object.
        /// </summary>
        ITreatmentCostVariationItem AddTreatmentCostVariationItems(int score, double variation);
    }
}

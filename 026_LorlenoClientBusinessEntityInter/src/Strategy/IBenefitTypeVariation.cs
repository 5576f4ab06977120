/*
 * Ties a strategy and a type identity, used as a treatment filter, to a list of
 * score-and-variation items. All three links are get-only, so this interface offers no way to add
 * or remove items.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using System.Collections.Generic;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Strategy
{
    public interface IBenefitTypeVariation
        : ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        IStrategy Strategy { get; }

        ITypeIdentity TreatmentFilter { get; }

        IEnumerable<IBenefitTypeVariationItem> TypeVariationItems { get; }
    }
}

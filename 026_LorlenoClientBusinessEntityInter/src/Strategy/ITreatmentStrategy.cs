/*
 * Holds the strategy settings for one treatment: unit cost, apply rate, a read-only effective
 * cost, sustainability cost and budget distribution. It also holds variations in
 * TreatmentHierarchies, cost variations per service, and benefit year variations.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Strategy {
    public interface ITreatmentStrategy
        : ITreatmentSettings, ISettings, ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        IStrategy Parent { get; }

        double UnitCost { get; set; }

        double ApplyRate { get; set; }

        double EffectiveCost { get; } // Read-only

        double SustainabilityCost {
            get;
            set;
        }

        double BudgetDistribution {
            get; 
            set;
        }

        IEnumerable<ITreatmentVariation> TreatmentHierarchies { get; }

        IEnumerable<ITreatmentCostVariation> TreatmentCostVariationList { get; }
        IEnumerable<IBenefitTreatmentYearVariation> BenefitYearVariationList { get; }
        /// <summary>
        /// Cost variations are handled per service identity: Add and Remove take an
        /// IServiceIdentity, matching ITreatmentCostVariation.Service.
        /// DuplicateTreatmentCostVariations instead takes whole source variations as an array.
        /// </summary>
        void DuplicateTreatmentCostVariations(
            ITreatmentCostVariation[] sourceTreatmentCostVariations);
        void RemoveTreatmentCostVariation(IServiceIdentity sIdentity);
        void AddTreatmentCosVariation(IServiceIdentity sIdentity);
    }
}

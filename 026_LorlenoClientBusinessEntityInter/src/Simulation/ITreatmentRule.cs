/*
 * Describes an exclusion or forced-treatment rule for one asset and treatment in an analysis year.
 * RuleType is get-only, so a rule keeps its kind, while Cost and IsSkippingPriorYear are the
 * editable values that IAnalysisYear.AddForceRule receives.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Simulation {
    public interface ITreatmentRule
        : ISettings, ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        IAnalysisYear Parent { get; }

        IAsset Asset { get; }

        TreatmentRuleType RuleType { get; }

        double Cost { get; set; }

        ITreatmentIdentity TreatmentIdentity { get; }

        bool IsSkippingPriorYear { get; set; }
    }
}

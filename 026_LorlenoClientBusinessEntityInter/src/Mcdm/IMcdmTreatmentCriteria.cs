/*
 * Holds the Weighting that one MCDM treatment gives one criterion. Both ends are get-only, so only
 * the weighting changes, and the struct names all three members as strings.
 */
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Mcdm {
    public interface IMcdmTreatmentCriteria
        : ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        int Weighting { get; set; }

        IMcdmCriteriaIdentity Criteria { get; }

        IMcdmTreatmentIdentity Treatment { get; }
    }

    public struct McdmTreatmentCriteriaProperties {
        public const string Weighting = "Weighting";

        public const string Criteria = "Criteria";

        public const string Treatment = "Treatment";
    }
}

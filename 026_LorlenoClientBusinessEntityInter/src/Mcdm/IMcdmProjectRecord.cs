/*
 * Describes one project of an MCDM model: an asset, a year, a chosen treatment with its cost, and
 * a set of IMcdmCriteriaRecord scores. WeightedScore is read-only here, and UpdateWeightedScore is
 * the member this interface offers to have it recomputed.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Mcdm {
    public interface IMcdmProjectRecord
        : ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        string ProjectName { get; set; }

        string UniqueAssetId { get; set; }

        string AssetName { get; set; }

        int Year { get; set; }

        IMcdmTreatmentIdentity Treatment { get; set; }

        double TreatmentCost { get; set; }

        IMcdmModel Model { get; }

        int WeightedScore { get; }

        IEnumerable<IMcdmCriteriaRecord> CriteriaRecords { get; }

        void UpdateWeightedScore();

        /// <summary>
        /// Takes the criterion identity, the same type that IMcdmModel.OnCriteriaAdded is declared
        /// for; IMcdmTreatmentIdentity declares a method with the same signature.
        /// </summary>
        void CriteriaAdded(IMcdmCriteriaIdentity record);
    }

    public struct McdmProjectRecordProperties {
        public const string UniqueAssetId = "UniqueAssetId";

        public const string AssetName = "AssetName";

        public const string Treatment = "Treatment";

        public const string TreatmentCost = "TreatmentCost";

        public const string Model = "Model";

        public const string Year = "Year";

        public const string WeightedScore = "WeightedScore";

        public const string ProjectName = "ProjectName";
    }
}

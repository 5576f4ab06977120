/*
 * Declares one criterion of an MCDM model. It carries a Hierarchy number and links to treatments
 * through IMcdmTreatmentCriteria weightings and to project scores through IMcdmCriteriaRecord
 * entries.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Mcdm {
    public interface IMcdmCriteriaIdentity
        : IBaseObject, ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        // Properties

        int Hierarchy { get; set; }

        IEnumerable<IMcdmTreatmentCriteria> TreatmentCriterias { get; }

        /// <summary>
        /// Gets all the criteria records by linking the parent mcdm simulation.
        /// </summary>
        IEnumerable<IMcdmCriteriaRecord> CriteriaRecords { get; }

        IMcdmModel Model { get; }
    }

    /// <summary>
    /// Each constant holds the name of the criterion property it stands for, for use wherever a
    /// property name is passed as text.
    /// </summary>
    public struct McdmCriteriaIdentityProperties {
        public const string ShortDescription = "ShortDescription";

        public const string LongDescription = "LongDescription";

        public const string Hierarchy = "Hierarchy";

        public const string Model = "Model";
    }
}

/*
 * Declares a treatment option of an MCDM model, with a Hierarchy number, a Guid in TreatmentOid
 * and IMcdmTreatmentCriteria entries that carry its weighting for each criterion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Lorleno.Common.Toolkit.DataBinding;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Mcdm {
    public interface IMcdmTreatmentIdentity
        : IBaseObject, ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        // Properties

        int Hierarchy { get; set; }

        Guid TreatmentOid { get; set; }

        IEnumerable<IMcdmTreatmentCriteria> TreatmentCriterias { get; }

        IMcdmModel Model { get; }

        /// <summary>
        /// Has the same signature as IMcdmProjectRecord.CriteriaAdded and takes the criterion
        /// identity type that IMcdmModel's OnCriteriaAdded event uses.
        /// </summary>
        void CriteriaAdded(IMcdmCriteriaIdentity record);
    }

    public struct McdmTreatmentIdentityProperties {
        public const string ShortDescription = "ShortDescription";

        public const string LongDescription = "LongDescription";

        public const string Hierarchy = "Hierarchy";

        public const string Model = "Model";

        public const string TreatmentOid = "TreatmentOid";
    }
}

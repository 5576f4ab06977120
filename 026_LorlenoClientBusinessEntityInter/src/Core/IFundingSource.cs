/*
 * Contract for a funding source owned by a template, with short and long descriptions, a hierarchy
 * number, a funding type and the per-treatment records that say which treatments it covers.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using Lorleno.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Core
{
    public interface IFundingSource : ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged
    {
        ITemplate Parent { get; }
        string ShortDescription { get; set; }
        string LongDescription { get; set; }
        Int32 Hierarchy { get; set; }
        FundingType FundingType { get; set; }
        IEnumerable<IFundingTreatmentRecord> FundingTreatmentRecords { get; }
        /// <summary>
        /// Returns the new record so the caller can keep it; removal goes through
        /// RemoveFundingTreatmentRecord with that same instance.
        /// </summary>
        IFundingTreatmentRecord AddFundingTreatmentRecord(Identities.ITreatmentIdentity identity, Boolean enabled);
        void RemoveFundingTreatmentRecord(IFundingTreatmentRecord item);
        void RemoveTreatmentStrategy();
    }
}

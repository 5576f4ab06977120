/*
 * Contract for the link between a funding source and one treatment identity; only Enabled can be
 * changed through this interface, while Parent and Identity are read-only.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using System;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Core
{
    public interface IFundingTreatmentRecord : ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged
    {
        IFundingSource Parent { get;  }
        ITreatmentIdentity Identity { get;  }
        Boolean Enabled { get; set; }
    }
}

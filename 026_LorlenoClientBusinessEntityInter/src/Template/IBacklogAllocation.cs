/*
 * Holds a template's backlog allocation list for the component named by OciComponentOid. Items are
 * added from a score and an allocation value and removed by passing the item object.
 */
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Template {
    public interface IBacklogAllocation
        : ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        ITemplate Template { get; }

        string OciComponentOid { get; }

        IEnumerable<IBacklogAllocationItem> BacklogAllocationListItems { get; }
        
        IBacklogAllocationItem AddBacklogAllocationItem(int score, double allocation);

        void RemoveBacklogAllocationItem(IBacklogAllocationItem backlogAllocationItem);
    }
}

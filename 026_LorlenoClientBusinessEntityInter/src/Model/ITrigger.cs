/*
 * Describes a single trigger in a hierarchy, owned by an ITriggerCollection and switched through
 * the TriggerState in Active.
 */
using Lorleno.Common;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Model {
    public interface ITrigger
        : IHierarchyObject, ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        ITriggerCollection Parent { get; }

        TriggerState Active { get; set; }
    }
}

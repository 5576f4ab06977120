/*
 * A persisted, validated hierarchy item under an IModel that holds a ReductionPercent. Because the
 * percent is an int, it takes whole numbers only.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Model {
    public interface ILifeCycleReduction
        : IHierarchyObject, ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        IModel Parent { get; }

        int ReductionPercent { get; set; }
    }
}

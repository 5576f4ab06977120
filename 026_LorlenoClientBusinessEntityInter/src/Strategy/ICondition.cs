/*
 * A hierarchy item with three settable costs, for maintenance, operation and users;
 * IServiceStrategy lists these items as Conditions and EofCondition.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Strategy {
    public interface ICondition
        : IHierarchyObject, ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        // Properties

        double MaintenanceCost { get; set; }

        double OperationCost { get; set; }

        double UserCost { get; set; }
    }
}

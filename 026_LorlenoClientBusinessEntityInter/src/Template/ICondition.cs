/*
 * Declares a persistable, validatable condition that sits in a hierarchy and holds three settable
 * double ratings, two of them percentages.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Template
{
    public interface ICondition : IHierarchyObject, ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged
    {
        double RULPercentage { get; set; }
        double ServicePotentialPercentage { get; set; }
        double NativeRating { get; set; }
    }
}

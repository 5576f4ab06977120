/*
 * Adds one IsValid flag to the standard data-error and change-notification contracts.
 */
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Utilities
{
    public interface ISupportValidation : IDataErrorInfo, INotifyPropertyChanged
    {
        bool IsValid { get; }
    }
}

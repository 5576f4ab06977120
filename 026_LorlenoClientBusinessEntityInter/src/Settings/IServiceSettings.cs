/*
 * Holds the settings for one service and is extended by IServiceModel and IServiceStrategy. Its
 * Identity hides ISettings.Identity with IServiceIdentity, so one of the two must be implemented
 * explicitly.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Settings {
    public interface IServiceSettings
        : ISettings, ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged
       
    {
        /// <summary>
        /// Gets the identity this setting corresponding to.
        /// </summary>
        IServiceIdentity Identity { get; }
    }
}

/*
 * Holds the settings for one parameter. Identity reuses ISettings.Identity's name with type
 * IParameterIdentity, so implementers must implement one of the two explicitly.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Settings {
    public interface IParameterSettings
        : ISettings, ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        /// <summary>
        /// Gets the identity this setting corresponding to.
        /// </summary>
        IParameterIdentity Identity { get; }
    }
}

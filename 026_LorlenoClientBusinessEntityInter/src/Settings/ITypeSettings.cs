/*
 * Holds the settings for one type identity. Identity hides ISettings.Identity with the narrower
 * ITypeIdentity, so an implementing class implements at least one of them explicitly.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Settings {
    public interface ITypeSettings
        : ISettings, ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        /// <summary>
        /// Gets the identity this setting corresponding to.
        /// </summary>
        ITypeIdentity Identity { get; }

    }
}

using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using System.ComponentModel;

namespace Lorleno.Client.BusinessEntity.Interfaces.Settings {
    /// <summary>
    /// The base for any setting object tied to one identity.
    /// </summary>
    public interface ISettings : ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        /// <summary>
        /// Gets the identity for the corresponding setting object.
        /// </summary>
        IIdentity Identity { get; }
    }
}

using Lorleno.Client.BusinessEntity.Interfaces.Identities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Settings {
    /// <summary>
    /// Represetns an object container containing the setting object for an identity
    /// </summary>
    public interface ISettingsContainer {
        /// <summary>
        /// Gets the setting objects corresponding the identity created
        /// </summary>
        /// <returns>The created setting objects corresponding to the identity.</returns>
        ISettings[] IdentitiedCreated(IIdentity identity);
    }
}

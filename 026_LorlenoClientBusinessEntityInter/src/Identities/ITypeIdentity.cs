namespace Lorleno.Client.BusinessEntity.Interfaces.Identities {
    /// <summary>
    /// Defines methods that objects which represent implementation of type identity interface should implement.
    /// </summary>
    public interface ITypeIdentity : IIdentity {
        /// <summary>
        /// This redeclares nothing from IIdentity, so each type identity carries its own set of
        /// labels.
        /// </summary>
        string[] Labels { get; set; }
    }
}

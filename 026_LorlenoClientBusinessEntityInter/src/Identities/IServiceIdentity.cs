namespace Lorleno.Client.BusinessEntity.Interfaces.Identities {
    /// <summary>
    /// Defines methods that objects which represent implementation of service identity interface should implement.
    /// </summary>
    /// <remarks>
    /// The main difference between a service identity and other type of identities is that a service identity
    /// has a weight, whereas other type of identities does not.
    /// </remarks>
    public interface IServiceIdentity : IIdentity {
        /// <summary>
        /// Gets or sets the weight of this service identity.
        /// </summary>
        /// <value>The weight of this service identity.</value>
        int Weight { get; set; }

        /// <summary>
        /// Gets or sets the labels.
        /// </summary>
        /// <value>The labels.</value>
        string[] Labels { get; set; }
    }
}

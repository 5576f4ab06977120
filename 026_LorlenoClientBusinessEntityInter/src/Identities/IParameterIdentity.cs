namespace Lorleno.Client.BusinessEntity.Interfaces.Identities {
    /// <summary>
    /// Defines methods that objects which represent implementation of parameter identity interface should implement.
    /// </summary>
    public interface IParameterIdentity : IIdentity {
        /// <summary>
        /// Gets or sets the friendly name which will be displayed to end user.
        /// </summary>
        /// <value>The friendly name.</value>
        new string Name { get; set; }

        /// <summary>
        /// Gets or sets the group.
        /// </summary>
        /// <value>The group.</value>
        string Group { get; set; }

        /// <summary>
        /// Gets or sets the unit.
        /// </summary>
        /// <value>The unit.</value>
        string Unit { get; set; }
    }
}

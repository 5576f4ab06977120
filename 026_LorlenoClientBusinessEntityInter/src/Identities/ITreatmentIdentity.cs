namespace Lorleno.Client.BusinessEntity.Interfaces.Identities {
    /// <summary>
    /// Defines methods that objects which represent implementation of treatment identity interface should implement.
    /// </summary>
    public interface ITreatmentIdentity : IIdentity {
        /// <summary>
        /// Gets or sets the grouping type.
        /// </summary>
        int Grouping { get; set; }
    }
}

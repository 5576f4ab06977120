namespace Lorleno.Client.BusinessEntity.Interfaces.Identities {
    /// <summary>
    /// Disposal is pinned to 5, so no member has the value 4. Other follows it as 6. Stored values
    /// depend on these numbers, so don't reorder the members.
    /// </summary>
    public enum TreatmentGroupingType {
        New,
        Expansion,
        Upgrade,
        Renewal,
        Disposal = 5,
        Other
    }
}

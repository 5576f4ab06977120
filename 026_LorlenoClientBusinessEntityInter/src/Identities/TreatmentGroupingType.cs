namespace Lorleno.Client.BusinessEntity.Interfaces.Identities {
    /// <summary>
    /// NON_PERMITTABLE (the grouping of a new or pasted treatment) is 4, Disposal is pinned to 5 and
    /// Other follows it as 6. Stored values depend on these numbers, so don't reorder the members.
    /// </summary>
    public enum TreatmentGroupingType {
        New,
        Expansion,
        Upgrade,
        Renewal,
        NON_PERMITTABLE,
        Disposal = 5,
        Other
    }
}

namespace Lorleno.Client.BusinessEntity.Interfaces.EventArguments {
    /// <summary>
    /// Says whether an entity was added to or removed from a collection.
    /// </summary>
    public enum ActionType {
        ItemAdded,
        ItemDeleted
    }
}

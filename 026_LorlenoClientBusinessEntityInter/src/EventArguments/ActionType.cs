namespace Lorleno.Client.BusinessEntity.Interfaces.EventArguments {
    /// <summary>
    /// Says whether an entity was added to or removed from a collection. The entities raise and
    /// read the two actions under several names; each name stands for one of the two.
    /// </summary>
    public enum ActionType {
        ItemAdded,
        ItemDeleted,
        Add = ItemAdded,
        Added = ItemAdded,
        Insert = ItemAdded,
        Remove = ItemDeleted,
        Removed = ItemDeleted,
        Delete = ItemDeleted
    }
}

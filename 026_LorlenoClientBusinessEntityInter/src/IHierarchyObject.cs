namespace Lorleno.Client.BusinessEntity.Interfaces
{
    /// <summary>
    /// An entity kept in order among its siblings by its Hierarchy value.
    /// </summary>
    public interface IHierarchyObject : ILorlenoPersistentObject
    {
        int Hierarchy { get; set; }
    }
}

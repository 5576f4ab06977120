/*
 * Delegate types for callbacks that each receive one record added to or removed from a collection.
 */
namespace Lorleno.Common.Toolkit.DataBinding
{
    /// <summary>
    /// The in modifier makes T contravariant, so a handler taking a base type can be assigned where
    /// a derived record type is expected.
    /// </summary>
    public delegate void AddEntityToCollectionEvent<in T>(T record);

    public delegate void RemoveEntityFromCollectionEvent<in T>(T record);
}

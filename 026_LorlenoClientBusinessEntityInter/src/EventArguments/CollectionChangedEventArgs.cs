using System;

namespace Lorleno.Client.BusinessEntity.Interfaces.EventArguments
{
    /// <summary>
    /// Tells which item was added to or removed from an entity collection.
    /// </summary>
    public class CollectionChangedEventArgs<T> : EventArgs
    {
        public CollectionChangedEventArgs(ActionType actionType, T item)
        {
            ActionType = actionType;
            Item = item;
        }

        public ActionType ActionType { get; private set; }

        public T Item { get; private set; }
    }
}

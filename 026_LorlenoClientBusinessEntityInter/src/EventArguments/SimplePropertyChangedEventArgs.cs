using System;

namespace Lorleno.Client.BusinessEntity.Interfaces.EventArguments
{
    /// <summary>
    /// Carries the value of a property before and after a change.
    /// </summary>
    public class SimplePropertyChangedEventArgs<T> : EventArgs
    {
        public SimplePropertyChangedEventArgs(T oldValue, T newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public T OldValue { get; private set; }

        public T NewValue { get; private set; }
    }
}

/*
 * Wraps a value that may be null so it can be compared and hashed as an object; a bare T converts
 * to it implicitly.
 */
using System;

namespace Lorleno.Common.Helpers
{
    public class NullContainer<T> : IEquatable<NullContainer<T>>
    {
        private readonly T _item;

        public NullContainer(T item)
        {
            _item = item;
        }

        public static implicit operator NullContainer<T>(T name)
        {
            return new NullContainer<T>(name);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            // A bare T is wrapped first, so a container compares equal to an equal raw value.
            if (obj is T)
            {
                obj = new NullContainer<T>((T)obj);
            }
            if (obj.GetType() != typeof(NullContainer<T>)) return false;
            return Equals((NullContainer<T>)obj);
        }

        public bool Equals(NullContainer<T> other)
        {
            if (ReferenceEquals(this, other)) return true;
            return Equals(_item, other._item);
        }

        public override int GetHashCode()
        {
            // A null item hashes to 0, in line with Equals, which treats two null items as equal.
            return _item == null ? 0 : _item.GetHashCode();
        }

        public override string ToString()
        {
            return _item.ToString();
        }
    }
}

/*
 * Identifies a data provider by Oid and displays it by its Name.
 */
namespace Lorleno.Common.DataStructure
{
    public class BaseProviderType
    {
        public string Oid { get; private set; }
        public string Name { get; private set; }
        public BaseProviderType(string oid, string name)
        {
            Oid = oid;
            Name = name;
        }

        public override string ToString()
        {
            return Name;
        }
        /// <summary>
        /// Two instances are equal when their Oid hash codes match; Name plays no part in equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is BaseProviderType))
            {
                return false;
            }
            return this.GetHashCode() == obj.GetHashCode();
        }

        /// <summary>
        /// Oid must not be null, or this throws NullReferenceException.
        /// </summary>
        public override int GetHashCode()
        {
            return Oid.GetHashCode();
        }
    }
}
